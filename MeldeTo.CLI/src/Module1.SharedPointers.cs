/*
 * Gives raw-memory helpers for two growable arrays (32-byte MigrationUrl and 136-byte ServiceURL
 * elements), two-word shared-pointer holders and tick-count time values, all read and written
 * through fixed byte offsets. Each array is three 32-bit address words: first element at offset 0,
 * end of the used part at 4 and end of the reserved block at 8. Sizes and capacities are
 * differences of those words divided by the element size. Appends build in spare capacity when the
 * used end differs from the reserved end and otherwise hand off to another routine. Pointer
 * holders keep the object address at offset 0 and a control word at offset 4, which releases pass
 * to del.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Frees a block from @new; the heap frees by address alone, so the size is only the caller's
    /// record of the block. A null pointer is ignored.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static void delete(void* p0, uint p1)
    {
        if (p0 != null)
        {
            Marshal.FreeHGlobal((IntPtr)p0);
        }
    }

    /// <summary>
    /// Each incoming pointer is read as an object reference and cast to its interface, so a
    /// referenced object of another type throws InvalidCastException before hzm runs.
    /// </summary>
    internal unsafe static void ConstructSyncObserverAdapter(MeldeTo.CLI.NativeSyncObserverAdapter* _Obj, MeldeTo.CLI.IGacsSyncObserverCLI* observer, GalretiaUtils.CLI.IGalretiaUtilsLoggerDelegateCLI* logger)
    {
        hzm(_Obj, (MeldeTo.CLI.IGacsSyncObserverCLI)(*(object*)observer), (GalretiaUtils.CLI.IGalretiaUtilsLoggerDelegateCLI)(*(object*)logger));
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, ah.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// The element count is (last - first) &gt;&gt; 5, because each MigrationUrl takes 32 bytes;
    /// first 0x1000 and last 0x1060 give 0x60 = 96 bytes, which is 3 elements.
    /// </summary>
    internal unsafe static uint size(std.MigrationUrlVector* s)
    {
        return (uint)(*(int*)((nint)s + 4) - *(int*)s >> 5);
    }

    internal unsafe static MeldeTo.MigrationUrl* end(std.MigrationUrlVector* s)
    {
        return (MeldeTo.MigrationUrl*)(*(int*)((nint)s + 4));
    }

    internal unsafe static MeldeTo.MigrationUrl* begin(std.MigrationUrlVector* s)
    {
        return (MeldeTo.MigrationUrl*)(*(int*)s);
    }

    /// <summary>
    /// Appends by forwarding to emplace_back and drops the returned element address.
    /// </summary>
    internal unsafe static void push_back(std.MigrationUrlVector* s, MeldeTo.MigrationUrl* _Val)
    {
        emplace_back(s, _Val);
    }

    /// <summary>
    /// Takes the three words from _Right and zeroes each of them, so only s holds the block
    /// afterwards. All three are read before s is written, so when s equals _Right the words are
    /// written back and the vector keeps its contents. The old words of s are overwritten here
    /// without being freed.
    /// </summary>
    internal unsafe static std.MigrationUrlVector* assign(std.MigrationUrlVector* s, std.MigrationUrlVector* _Right)
    {
        MeldeTo.MigrationUrl* ptr = (MeldeTo.MigrationUrl*)(*(int*)((nint)_Right + 8));
        *(int*)((nint)_Right + 8) = 0;
        MeldeTo.MigrationUrl* ptr2 = (MeldeTo.MigrationUrl*)(*(int*)((nint)_Right + 4));
        *(int*)((nint)_Right + 4) = 0;
        MeldeTo.MigrationUrl* ptr3 = (MeldeTo.MigrationUrl*)(*(int*)_Right);
        *(int*)_Right = 0;
        *(int*)s = (int)ptr3;
        *(int*)((nint)s + 4) = (int)ptr2;
        *(int*)((nint)s + 8) = (int)ptr;
        return s;
    }

    /// <summary>
    /// Sets all three words to zero, which is the empty state: size and capacity both compute to 0.
    /// </summary>
    internal unsafe static std.MigrationUrlVector* vector(std.MigrationUrlVector* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        return s;
    }

    /// <summary>
    /// Capacity uses the reserved end at offset 8 instead of the used end at offset 4, with the
    /// same 32-byte shift as size.
    /// </summary>
    internal unsafe static uint capacity(std.MigrationUrlVector* s)
    {
        return (uint)(*(int*)((nint)s + 8) - *(int*)s >> 5);
    }

    /// <summary>
    /// 134217727 elements of 32 bytes come to 4294967264 bytes, which still fits in a uint, so
    /// allocate's byte count cannot wrap once the count has passed this limit.
    /// </summary>
    internal unsafe static uint max_size(std.MigrationUrlVector* s)
    {
        return 134217727u;
    }

    /// <summary>
    /// The allocator has no storage of its own, so the vector's own address stands in for it.
    /// </summary>
    internal unsafe static std.aqj* _Getal(std.MigrationUrlVector* s)
    {
        return (std.aqj*)s;
    }

    internal unsafe static uint max_size(std.aqj* A_0)
    {
        return 134217727u;
    }

    internal unsafe static std.aqj* _Getal(std.aqq* s)
    {
        return (std.aqj*)s;
    }

    internal unsafe static MeldeTo.MigrationUrl* _Unfancy(MeldeTo.MigrationUrl* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static MeldeTo.MigrationUrl* _Get_unwrapped(MeldeTo.MigrationUrl* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A used end that differs from the reserved end means at least one free slot, and the element
    /// is built there directly. Otherwise the vector and its used-end address go to ibq.
    /// </summary>
    internal unsafe static MeldeTo.MigrationUrl* emplace_back(std.MigrationUrlVector* s, MeldeTo.MigrationUrl* _Val)
    {
        uint mylast = (uint)(*(int*)((nint)s + 4));
        if ((int)mylast != *(int*)((nint)s + 8))
        {
            return EmplaceMigrationUrlInSpareCapacity(s, _Val);
        }

        int num = (int)mylast;
        return ibq(s, num, _Val);
    }

    internal unsafe static std.aqj* forward(std.aqj* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the new value in *_Val and returns the previous one, so the caller ends up owning the
    /// old pointer.
    /// </summary>
    internal unsafe static MeldeTo.MigrationUrl* exchange(MeldeTo.MigrationUrl** _Val, void** _New_val)
    {
        int old = *(int*)_Val;
        *(int*)_Val = *(int*)_New_val;
        return (MeldeTo.MigrationUrl*)old;
    }

    /// <summary>
    /// Copies the three addresses out of the locations that first, last and end point to; _Val1 is
    /// not read.
    /// </summary>
    internal unsafe static std.aqq* _Compressed_pair(std.aqq* s, std._One_then_variadic_args_t __unnamed000, std.aqj* _Val1, MeldeTo.MigrationUrl** first, MeldeTo.MigrationUrl** last, MeldeTo.MigrationUrl** end)
    {
        *(int*)s = *(int*)first;
        *(int*)((nint)s + 4) = *(int*)last;
        *(int*)((nint)s + 8) = *(int*)end;
        return s;
    }

    /// <summary>
    /// Zero-argument form: all three words become 0, the same empty state that vector produces.
    /// </summary>
    internal unsafe static std.aqq* _Compressed_pair(std.aqq* s, std._Zero_then_variadic_args_t A_0)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        return s;
    }

    [SpecialName]
    internal unsafe static std.aqj* allocator(std.aqj* s, std.aqj* A_0)
    {
        return s;
    }

    /// <summary>
    /// Writes the given first, used-end and reserved-end addresses straight into the three words,
    /// with no checks on their order.
    /// </summary>
    internal unsafe static std.MigrationUrlVectorData* _Vector_val(std.MigrationUrlVectorData* s, MeldeTo.MigrationUrl* _First, MeldeTo.MigrationUrl* _Last, MeldeTo.MigrationUrl* _End)
    {
        *(int*)s = (int)_First;
        *(int*)((nint)s + 4) = (int)_Last;
        *(int*)((nint)s + 8) = (int)_End;
        return s;
    }

    internal unsafe static std.MigrationUrlVectorData* _Vector_val(std.MigrationUrlVectorData* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        return s;
    }

    internal unsafe static std.aqj* allocator(std.aqj* s)
    {
        return s;
    }

    /// <summary>
    /// Reads the count through the pointer and forwards it to the by-value allocate.
    /// </summary>
    internal unsafe static MeldeTo.MigrationUrl* allocate(std.aqj* _Al, uint* _Count)
    {
        return allocate(_Al, (uint)(*(int*)_Count));
    }

    /// <summary>
    /// Reads the 32-bit word at _It and returns it as an element address.
    /// </summary>
    internal unsafe static MeldeTo.MigrationUrl* _Get_unwrapped(MeldeTo.MigrationUrl** _It)
    {
        return (MeldeTo.MigrationUrl*)(*(int*)_It);
    }

    internal unsafe static MeldeTo.MigrationUrl* forward(MeldeTo.MigrationUrl* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.aqj* move(std.aqj* _Arg)
    {
        return _Arg;
    }

    internal unsafe static MeldeTo.MigrationUrl** _Unfancy_maybe_null(MeldeTo.MigrationUrl** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Moves first up to last and returns it. This leaves an empty guarded range, so after a
    /// successful fill the elements already built are no longer treated as needing cleanup.
    /// </summary>
    internal unsafe static MeldeTo.MigrationUrl* _Release(std.biv* s)
    {
        int last = *(int*)((nint)s + 4);
        *(int*)s = last;
        return (MeldeTo.MigrationUrl*)last;
    }

    /// <summary>
    /// Starts with first and last both at _Dest, an empty range. Builders advance last as each
    /// element is made. The allocator address is kept at offset 8.
    /// </summary>
    internal unsafe static std.biv* _Uninitialized_backout(std.biv* s, MeldeTo.MigrationUrl* _Dest, std.aqj* _Al_)
    {
        *(int*)s = (int)_Dest;
        *(int*)((nint)s + 4) = (int)_Dest;
        *(int*)((nint)s + 8) = (int)_Al_;
        return s;
    }

    internal unsafe static void _Orphan_range(std.MigrationUrlVector* s, MeldeTo.MigrationUrl* A_0, MeldeTo.MigrationUrl* A_1)
    {
    }

    /// <summary>
    /// Grows by half the current capacity, but never below _Newsize. Capacity 10 gives 10 + 5 = 15;
    /// a request for 16 then returns 16, and a request for 12 returns 15.
    /// </summary>
    internal unsafe static uint _Calculate_growth(std.MigrationUrlVector* s, uint _Newsize)
    {
        uint oldCapacity = (uint)(*(int*)((nint)s + 8) - *(int*)s >> 5);
        uint maxSize = max_size(s);
        uint half = oldCapacity >> 1;
        uint newCapacity;
        // Tested as oldCapacity > maxSize - half so the sum oldCapacity + half is never formed
        // when it would pass the limit; in that case the result is maxSize.
        if (oldCapacity > maxSize - half)
        {
            newCapacity = maxSize;
        }
        else
        {
            maxSize = half + oldCapacity;
            newCapacity = ((maxSize < _Newsize) ? _Newsize : maxSize);
        }

        return newCapacity;
    }

    internal unsafe static MeldeTo.MigrationUrl* allocate(std.aqj* s, uint _Count)
    {
        if (_Count > 134217727u)
        {
            dav();
        }

        uint bytes = _Count * 32u;
        void* result;
        if (bytes == 0u)
        {
            result = null;
        }
        else if (bytes >= 4096u)
        {
            result = dee(bytes);
        }
        else
        {
            result = @new(bytes);
        }

        return (MeldeTo.MigrationUrl*)result;
    }

    internal unsafe static MeldeTo.MigrationUrl* move(MeldeTo.MigrationUrl* _Val)
    {
        return _Val;
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, af.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// A non-zero control word at offset 4 is passed to del. When bit 0 of A_0 is set, the 8-byte
    /// holder itself is freed as well; s is returned in both cases.
    /// </summary>
    internal unsafe static void* DeleteSharedPtr(std.abc* s, uint A_0)
    {
        uint rep = (uint)(*(int*)((nint)s + 4));
        if (rep != 0u)
        {
            del(rep);
        }

        if ((A_0 & 1u) != 0u)
        {
            delete((void*)s, 8u);
        }

        return (void*)s;
    }

    /// <summary>
    /// Returns the stored address and zeroes the slot, so the holder no longer refers to the
    /// object.
    /// </summary>
    internal unsafe static MeldeTo.IGacsUser* release(std.bjf* s)
    {
        int result = *(int*)s;
        *(int*)s = 0;
        return (MeldeTo.IGacsUser*)result;
    }

    /// <summary>
    /// True exactly when the address word at offset 0 is non-zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSet(std.bjf* s)
    {
        byte b2;
        if (*(int*)s == 0)
        {
            b2 = 0;
        }
        else
        {
            b2 = 1;
        }

        byte b = b2;
        return b != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSet(std.abc* s)
    {
        int num;
        if (*(int*)s == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        return (byte)num != 0;
    }

    internal unsafe static std.bjh* AsBase(std.bjg* s)
    {
        return (std.bjh*)s;
    }

    internal unsafe static MeldeTo.IGacsUser* get(std.abc* s)
    {
        return (MeldeTo.IGacsUser*)(*(int*)s);
    }

    internal unsafe static MeldeTo.IGacsUser* exchange(MeldeTo.IGacsUser** _Val, void** _New_val)
    {
        int old = *(int*)_Val;
        *(int*)_Val = *(int*)_New_val;
        return (MeldeTo.IGacsUser*)old;
    }

    /// <summary>
    /// Stores only the object address in the first word; the control word is not touched here.
    /// </summary>
    internal unsafe static std.GacsUserPtrBase* _Ptr_base(std.GacsUserPtrBase* s, MeldeTo.IGacsUser* _Ptr_)
    {
        *(int*)s = (int)_Ptr_;
        return s;
    }

    internal unsafe static void _Weaken(std.bji* s)
    {
    }

    /// <summary>
    /// Writes the object address to offset 0 and the control word to offset 4, filling both halves
    /// of the holder.
    /// </summary>
    internal unsafe static void _Set_ptr_rep_and_enable_shared(std.abc* s, MeldeTo.IGacsUser* _Px, std._Ref_count_base* _Rx)
    {
        *(int*)s = (int)_Px;
        *(int*)((nint)s + 4) = (int)_Rx;
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, ay.__clr_placement_new_t __unnamed002) => _Where;

    internal unsafe static void* @new(uint __unnamed000, void* _Where, ad.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// Divides the stored count by 10,000,000. Integer division drops any remainder, so 25,000,000
    /// gives 2.
    /// </summary>
    internal unsafe static long _Epoch(std.chrono.vv* _Time)
    {
        return *(long*)_Time / 10000000L;
    }

    /// <summary>
    /// The stored count divided by 10,000,000 is added as whole seconds to 1970-01-01 UTC. A value
    /// of 15,000,000 gives one second past that start, and the half second is dropped.
    /// </summary>
    internal unsafe static DateTime ConvertTimePointToDateTime(std.chrono.vv* timePoint)
    {
        long num = *(long*)timePoint;
        DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        DateTime result = dateTime;
        return result.AddSeconds(num / 10000000L);
    }

    /// <summary>
    /// Zeroes the first 8 bytes and builds an empty string at offset 8.
    /// </summary>
    internal unsafe static MeldeTo.MigrationUrl* ConstructMigrationUrl(MeldeTo.MigrationUrl* s)
    {
        *(long*)s = 0L;
        ConstructEmptyNarrowString((std.NarrowString*)((nint)s + 8));
        return s;
    }

    /// <summary>
    /// A default time point holds a count of 0, which ConvertTimePointToDateTime maps to 1970-01-01
    /// UTC.
    /// </summary>
    internal unsafe static std.chrono.vv* time_point(std.chrono.vv* s)
    {
        *(long*)s = 0L;
        return s;
    }

    internal unsafe static long count(std.chrono.vu* s)
    {
        return *(long*)s;
    }

    internal unsafe static std.chrono.vr* duration(std.chrono.vr* s)
    {
        *(long*)s = 0L;
        return s;
    }

    internal static long zero()
    {
        return 0L;
    }

    internal unsafe static std.chrono.vr* duration(std.chrono.vr* s, long* _Val)
    {
        *(long*)s = *_Val;
        return s;
    }

    /// <summary>
    /// Turns the fine-grained count into whole units by dividing by 10,000,000; 19,999,999 becomes
    /// 1, because the remainder is dropped.
    /// </summary>
    internal unsafe static std.chrono.vu* duration(std.chrono.vu* s, std.chrono.vr* _Dur)
    {
        *(long*)s = *(long*)_Dur / 10000000L;
        return s;
    }

    internal unsafe static std.chrono.vu* duration(std.chrono.vu* s, long* _Val)
    {
        *(long*)s = *_Val;
        return s;
    }

    /// <summary>
    /// Goes the other way and multiplies by 10,000,000, so 3 becomes 30,000,000. This is the same
    /// arithmetic as duration_cast below.
    /// </summary>
    internal unsafe static std.chrono.vr* duration(std.chrono.vr* s, std.chrono.vu* _Dur)
    {
        *(long*)s = *(long*)_Dur * 10000000L;
        return s;
    }

    internal unsafe static long count(std.chrono.vr* s)
    {
        return *(long*)s;
    }

    internal unsafe static std.chrono.vr* duration_cast(std.chrono.vr* s, std.chrono.vu* _Dur)
    {
        *(long*)s = *(long*)_Dur * 10000000L;
        return s;
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, g.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// ServiceURL elements are 136 bytes, so the byte difference is divided by 136 rather than
    /// shifted; 408 bytes make 3 elements.
    /// </summary>
    internal unsafe static uint size(std.ServiceUrlVector* s)
    {
        return (uint)((*(int*)((nint)s + 4) - *(int*)s) / 136);
    }

    internal unsafe static MeldeTo.ServiceURL* end(std.ServiceUrlVector* s)
    {
        return (MeldeTo.ServiceURL*)(*(int*)((nint)s + 4));
    }

    internal unsafe static MeldeTo.ServiceURL* begin(std.ServiceUrlVector* s)
    {
        return (MeldeTo.ServiceURL*)(*(int*)s);
    }

    internal unsafe static void push_back(std.ServiceUrlVector* s, MeldeTo.ServiceURL* _Val)
    {
        emplace_back(s, _Val);
    }

    /// <summary>
    /// Same handoff as the MigrationUrl assign: _Right ends with all words zero, and s equal to
    /// _Right keeps its contents.
    /// </summary>
    internal unsafe static std.ServiceUrlVector* assign(std.ServiceUrlVector* s, std.ServiceUrlVector* _Right)
    {
        MeldeTo.ServiceURL* ptr = (MeldeTo.ServiceURL*)(*(int*)((nint)_Right + 8));
        *(int*)((nint)_Right + 8) = 0;
        MeldeTo.ServiceURL* ptr2 = (MeldeTo.ServiceURL*)(*(int*)((nint)_Right + 4));
        *(int*)((nint)_Right + 4) = 0;
        MeldeTo.ServiceURL* ptr3 = (MeldeTo.ServiceURL*)(*(int*)_Right);
        *(int*)_Right = 0;
        *(int*)s = (int)ptr3;
        *(int*)((nint)s + 4) = (int)ptr2;
        *(int*)((nint)s + 8) = (int)ptr;
        return s;
    }

    internal unsafe static std.ServiceUrlVector* vector(std.ServiceUrlVector* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        return s;
    }

    internal unsafe static MeldeTo.ServiceURL* _Unfancy(MeldeTo.ServiceURL* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static MeldeTo.ServiceURL* _Get_unwrapped(MeldeTo.ServiceURL* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same choice as the MigrationUrl emplace_back: a free slot is filled in place, and a full
    /// vector goes to iea with its used-end address.
    /// </summary>
    internal unsafe static MeldeTo.ServiceURL* emplace_back(std.ServiceUrlVector* s, MeldeTo.ServiceURL* _Val)
    {
        uint num = (uint)(*(int*)((nint)s + 4));
        if ((int)num != *(int*)((nint)s + 8))
        {
            return _Emplace_back_with_unused_capacity(s, _Val);
        }

        int num2 = (int)num;
        return iea(s, num2, _Val);
    }

    internal unsafe static std.apl* forward(std.apl* _Arg)
    {
        return _Arg;
    }

    internal unsafe static MeldeTo.ServiceURL* exchange(MeldeTo.ServiceURL** _Val, void** _New_val)
    {
        int num = *(int*)_Val;
        *(int*)_Val = *(int*)_New_val;
        return (MeldeTo.ServiceURL*)num;
    }

    internal unsafe static std.apm* _Compressed_pair(std.apm* s, std._One_then_variadic_args_t __unnamed000, std.apl* _Val1, MeldeTo.ServiceURL** first, MeldeTo.ServiceURL** last, MeldeTo.ServiceURL** end)
    {
        *(int*)s = *(int*)first;
        *(int*)((nint)s + 4) = *(int*)last;
        *(int*)((nint)s + 8) = *(int*)end;
        return s;
    }

    internal unsafe static std.apm* _Compressed_pair(std.apm* s, std._Zero_then_variadic_args_t A_0)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        return s;
    }

    [SpecialName]
    internal unsafe static std.apl* allocator(std.apl* s, std.apl* A_0)
    {
        return s;
    }

    internal unsafe static std.ServiceUrlVectorData* _Vector_val(std.ServiceUrlVectorData* s, MeldeTo.ServiceURL* _First, MeldeTo.ServiceURL* _Last, MeldeTo.ServiceURL* _End)
    {
        *(int*)s = (int)_First;
        *(int*)((nint)s + 4) = (int)_Last;
        *(int*)((nint)s + 8) = (int)_End;
        return s;
    }

    internal unsafe static std.ServiceUrlVectorData* _Vector_val(std.ServiceUrlVectorData* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        return s;
    }

    internal unsafe static std.apl* allocator(std.apl* s)
    {
        return s;
    }

    internal unsafe static MeldeTo.ServiceURL* forward(MeldeTo.ServiceURL* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The element is built at the current used end by kum. That address is then returned and the
    /// used end moves on by one 136-byte element.
    /// </summary>
    internal unsafe static MeldeTo.ServiceURL* _Emplace_back_with_unused_capacity(std.ServiceUrlVector* s, MeldeTo.ServiceURL* _Val)
    {
        kum((MeldeTo.ServiceURL*)(*(int*)((nint)s + 4)), _Val);
        int num = *(int*)((nint)s + 4);
        int result = num;
        *(int*)((nint)s + 4) = num + 136;
        return (MeldeTo.ServiceURL*)result;
    }

    internal unsafe static std.apl* move(std.apl* _Arg)
    {
        return _Arg;
    }

    internal unsafe static MeldeTo.ServiceURL** _Unfancy_maybe_null(MeldeTo.ServiceURL** _Arg)
    {
        return _Arg;
    }

    internal unsafe static void _Orphan_range(std.ServiceUrlVector* s, MeldeTo.ServiceURL* A_0, MeldeTo.ServiceURL* A_1)
    {
    }

    /// <summary>
    /// Same growth rule as the MigrationUrl version, with capacity measured in 136-byte elements.
    /// </summary>
    internal unsafe static uint _Calculate_growth(std.ServiceUrlVector* s, uint _Newsize)
    {
        uint oldCapacity = (uint)((*(int*)((nint)s + 8) - *(int*)s) / 136);
        uint maxSize = max_size(s);
        uint half = oldCapacity >> 1;
        uint newCapacity;
        if (oldCapacity > maxSize - half)
        {
            newCapacity = maxSize;
        }
        else
        {
            maxSize = half + oldCapacity;
            newCapacity = ((maxSize < _Newsize) ? _Newsize : maxSize);
        }

        return newCapacity;
    }

    /// <summary>
    /// 31580641 elements of 136 bytes come to 4294967176 bytes, still within a uint, so the
    /// multiply in allocate and _Get_size_of_n cannot wrap.
    /// </summary>
    internal unsafe static uint max_size(std.ServiceUrlVector* s)
    {
        return 31580641u;
    }

    /// <summary>
    /// As with MigrationUrl, the vector's address serves as its allocator.
    /// </summary>
    internal unsafe static std.apl* _Getal(std.ServiceUrlVector* s)
    {
        return (std.apl*)s;
    }

    internal unsafe static uint capacity(std.ServiceUrlVector* s)
    {
        return (uint)((*(int*)((nint)s + 8) - *(int*)s) / 136);
    }

    internal unsafe static uint max_size(std.apl* A_0)
    {
        return 31580641u;
    }

    internal unsafe static std.apl* _Getal(std.apm* s)
    {
        return (std.apl*)s;
    }

    /// <summary>
    /// Builds the element at _Ptr from source through kum; the allocator argument is unused.
    /// </summary>
    internal unsafe static void construct(std.apl* __unnamed000, MeldeTo.ServiceURL* _Ptr, MeldeTo.ServiceURL* source)
    {
        kum(_Ptr, source);
    }

    internal unsafe static MeldeTo.ServiceURL* allocate(std.apl* _Al, uint* _Count)
    {
        return allocate(_Al, (uint)(*(int*)_Count));
    }

    internal unsafe static MeldeTo.ServiceURL* _Get_unwrapped(MeldeTo.ServiceURL** _It)
    {
        return (MeldeTo.ServiceURL*)(*(int*)_It);
    }

    internal unsafe static MeldeTo.ServiceURL* _To_address(MeldeTo.ServiceURL** _It)
    {
        return (MeldeTo.ServiceURL*)(*(int*)_It);
    }

    /// <summary>
    /// Same commit step as the MigrationUrl backout: first moves to last, so DestroyConstructed
    /// then walks an empty range.
    /// </summary>
    internal unsafe static MeldeTo.ServiceURL* _Release(std.bkf* s)
    {
        int last = *(int*)((nint)s + 4);
        *(int*)s = last;
        return (MeldeTo.ServiceURL*)last;
    }

    /// <summary>
    /// Destroys every ServiceURL from first up to, but not including, last, stepping 136 bytes at a
    /// time. Equal ends mean nothing is destroyed. The block itself is not freed here.
    /// </summary>
    internal unsafe static void DestroyConstructed(std.bkf* s)
    {
        MeldeTo.ServiceURL* ptr = (MeldeTo.ServiceURL*)(*(int*)((nint)s + 4));
        MeldeTo.ServiceURL* ptr2 = (MeldeTo.ServiceURL*)(*(int*)s);
        if ((nint)ptr2 != (nint)ptr)
        {
            do
            {
                DestroyServiceUrl(ptr2);
                ptr2 = (MeldeTo.ServiceURL*)((nint)ptr2 + 136);
            } while ((nint)ptr2 != (nint)ptr);
        }
    }

    /// <summary>
    /// Opens an empty guarded range at _Dest. The _Emplace_back calls below extend it one element
    /// at a time.
    /// </summary>
    internal unsafe static std.bkf* _Uninitialized_backout(std.bkf* s, MeldeTo.ServiceURL* _Dest, std.apl* _Al_)
    {
        *(int*)s = (int)_Dest;
        *(int*)((nint)s + 4) = (int)_Dest;
        *(int*)((nint)s + 8) = (int)_Al_;
        return s;
    }

    internal unsafe static MeldeTo.ServiceURL* allocate(std.apl* s, uint _Count)
    {
        if (_Count > 31580641u)
        {
            dav();
        }

        uint bytes = _Count * 136u;
        void* result;
        if (bytes == 0u)
        {
            result = null;
        }
        else if (bytes >= 4096u)
        {
            result = dee(bytes);
        }
        else
        {
            result = @new(bytes);
        }

        return (MeldeTo.ServiceURL*)result;
    }

    internal unsafe static MeldeTo.ServiceURL** _Refancy(MeldeTo.ServiceURL** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds at the guard's last slot through idj and then moves last on by 136. The new element
    /// joins the range that DestroyConstructed would clean up.
    /// </summary>
    internal unsafe static void _Emplace_back_moved(std.bkf* s, MeldeTo.ServiceURL* source)
    {
        idj((MeldeTo.ServiceURL*)(*(int*)((nint)s + 4)), source);
        *(int*)((nint)s + 4) = *(int*)((nint)s + 4) + 136;
    }

    /// <summary>
    /// Same as _Emplace_back_moved, but the element is built through kum.
    /// </summary>
    internal unsafe static void _Emplace_back(std.bkf* s, MeldeTo.ServiceURL* source)
    {
        kum((MeldeTo.ServiceURL*)(*(int*)((nint)s + 4)), source);
        *(int*)((nint)s + 4) = *(int*)((nint)s + 4) + 136;
    }

    /// <summary>
    /// Checks the count against the limit before multiplying, so the returned byte size cannot
    /// wrap.
    /// </summary>
    internal static uint _Get_size_of_n(uint _Count)
    {
        if (_Count > 31580641u)
        {
            dav();
        }

        return _Count * 136u;
    }

    internal unsafe static MeldeTo.ServiceURL* move(MeldeTo.ServiceURL* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds the element at _Ptr from source through idj; the allocator argument is unused.
    /// </summary>
    internal unsafe static void construct_moved(std.apl* __unnamed000, MeldeTo.ServiceURL* _Ptr, MeldeTo.ServiceURL* source)
    {
        idj(_Ptr, source);
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, bh.__clr_placement_new_t __unnamed002) => _Where;

    internal unsafe static GalretiaNetworking.UrlComponents* assign(GalretiaNetworking.UrlComponents* s, GalretiaNetworking.UrlComponents* A_0)
    {
        *(int*)s = *(int*)A_0;
        // Offsets 4 and 28 are the two string members, copied with AssignNarrowString. The integer fields at 0
        // and 52 are copied directly, and the list at 56 goes through its own assign.
        AssignNarrowString((std.NarrowString*)((nint)s + 4), (std.NarrowString*)((nint)A_0 + 4));
        AssignNarrowString((std.NarrowString*)((nint)s + 28), (std.NarrowString*)((nint)A_0 + 28));
        *(int*)((nint)s + 52) = *(int*)((nint)A_0 + 52);
        assign((std.UrlQueryMap*)((nint)s + 56), (std.UrlQueryMap*)((nint)A_0 + 56));
        return s;
    }

    /// <summary>
    /// A non-zero control word goes to del, and bit 0 of A_0 also frees the 8-byte holder. This
    /// matches the std.abc overload.
    /// </summary>
    internal unsafe static void* DeleteSharedPtr(std.bkn* s, uint A_0)
    {
        uint rep = (uint)(*(int*)((nint)s + 4));
        if (rep != 0u)
        {
            del(rep);
        }

        if ((A_0 & 1u) != 0u)
        {
            delete((void*)s, 8u);
        }

        return (void*)s;
    }

    /// <summary>
    /// Passes a non-zero control word to del. Unlike DeleteSharedPtr, it never frees the holder.
    /// </summary>
    internal unsafe static void DestroySharedPtr(std.bkn* s)
    {
        uint rep = (uint)(*(int*)((nint)s + 4));
        if (rep != 0u)
        {
            del(rep);
        }
    }

    internal unsafe static MeldeTo.ServiceURL* _Unchecked_end(std.ServiceUrlVector* s)
    {
        return (MeldeTo.ServiceURL*)(*(int*)((nint)s + 4));
    }

    internal unsafe static MeldeTo.ServiceURL* _Unchecked_begin(std.ServiceUrlVector* s)
    {
        return (MeldeTo.ServiceURL*)(*(int*)s);
    }

    /// <summary>
    /// Appends through emplace_back_moved and drops the returned address.
    /// </summary>
    internal unsafe static void push_back_moved(std.ServiceUrlVector* s, MeldeTo.ServiceURL* _Val)
    {
        emplace_back_moved(s, _Val);
    }

    /// <summary>
    /// Reinterprets both bases as full maps, so the copy and its self-assignment check run at the
    /// map level.
    /// </summary>
    internal unsafe static std.UrlQueryMapBase* assign(std.UrlQueryMapBase* s, std.UrlQueryMapBase* _Right)
    {
        assign((std.UrlQueryMap*)s, (std.UrlQueryMap*)_Right);
        return s;
    }

    /// <summary>
    /// An empty holder has both the address and the control word at zero, so IsSet reports false
    /// and DestroySharedPtr does nothing.
    /// </summary>
    internal unsafe static std.bko* shared_ptr(std.bko* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        return s;
    }

    internal unsafe static void DestroySharedPtr(std.bko* s)
    {
        uint rep = (uint)(*(int*)((nint)s + 4));
        if (rep != 0u)
        {
            del(rep);
        }
    }

    internal unsafe static std.UrlQueryMap* assign(std.UrlQueryMap* s, std.UrlQueryMap* _Right)
    {
        // Self-assignment returns early, because the clear would otherwise empty the source before
        // the copy read it.
        if ((nint)s == (nint)_Right)
        {
            return s;
        }

        ClearQueryMap((std.QueryMap*)s);
        CopyQueryMapContents((std.QueryMap*)s, (std.QueryMap*)_Right);
        return s;
    }

    internal unsafe static MeldeTo.MockNativeGacsDiscoveryDocumentResponse* get(std.bkn* s)
    {
        return (MeldeTo.MockNativeGacsDiscoveryDocumentResponse*)(*(int*)s);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqual(std.NarrowString* _Left, sbyte* _Right)
    {
        return _Equal(_Left, _Right);
    }

    /// <summary>
    /// A free slot takes the element in place through idj. A full vector goes to igc with its
    /// used-end address.
    /// </summary>
    internal unsafe static MeldeTo.ServiceURL* emplace_back_moved(std.ServiceUrlVector* s, MeldeTo.ServiceURL* _Val)
    {
        uint num = (uint)(*(int*)((nint)s + 4));
        if ((int)num != *(int*)((nint)s + 8))
        {
            return _Emplace_back_moved_with_unused_capacity(s, _Val);
        }

        int num2 = (int)num;
        return igc(s, num2, _Val);
    }

    internal unsafe static std.UrlQueryMap* move(std.UrlQueryMap* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Does nothing, since empty containers have no state to swap.
    /// </summary>
    internal unsafe static void _Swap_proxy(std.EmptyContainerBase* _Left, std.EmptyContainerBase* _Right)
    {
    }

    internal unsafe static std.bkn* shared_ptr(std.bkn* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        return s;
    }

    /// <summary>
    /// Moves both words from _Right into s and then zeroes _Right, so only one holder keeps the
    /// control word that DestroySharedPtr later passes to del.
    /// </summary>
    internal unsafe static std.bkn* shared_ptr(std.bkn* s, std.bkn* _Right)
    {
        *(int*)s = *(int*)_Right;
        *(int*)((nint)s + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return s;
    }

    internal unsafe static MeldeTo.MockNativeGacsDiscoveryDocumentResponse* get(std.bko* s)
    {
        return (MeldeTo.MockNativeGacsDiscoveryDocumentResponse*)(*(int*)s);
    }

    /// <summary>
    /// Finds the length of the zero-terminated _Ptr by scanning to its terminator; "abc" stops
    /// after 3 bytes. The string's own length is read from offset 16, and both character runs and
    /// lengths go to EqualNarrowChars.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool _Equal(std.NarrowString* s, sbyte* _Ptr)
    {
        sbyte* cursor = _Ptr;
        // The check before the loop leaves an empty C string at length 0 without reading past its
        // terminator.
        if (*_Ptr != 0)
        {
            do
            {
                cursor = (sbyte*)((nint)cursor + 1);
            } while (*cursor != 0);
        }

        int length = (int)((nint)cursor - (nint)_Ptr);
        uint ownLength = (uint)(*(int*)((nint)s + 16));
        return EqualNarrowChars(GetNarrowStringData((std.NarrowStringData*)s), ownLength, _Ptr, (uint)length);
    }

    internal unsafe static std.ServiceUrlVector* forward(std.ServiceUrlVector* _Arg)
    {
        return _Arg;
    }

    internal unsafe static bool* forward(bool* _Arg)
    {
        return _Arg;
    }

    internal unsafe static MeldeTo.MockNativeGacsDiscoveryDocumentResponse* forward(MeldeTo.MockNativeGacsDiscoveryDocumentResponse* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Fills the holder with the response address at offset 0 and its control word at offset 4.
    /// </summary>
    internal unsafe static void _Set_ptr_rep_and_enable_shared(std.bkn* s, MeldeTo.MockNativeGacsDiscoveryDocumentResponse* _Px, std._Ref_count_base* _Rx)
    {
        *(int*)s = (int)_Px;
        *(int*)((nint)s + 4) = (int)_Rx;
    }

    internal unsafe static MeldeTo.ServiceURL* addressof(MeldeTo.ServiceURL* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same as _Emplace_back_with_unused_capacity, but the element is built through idj.
    /// </summary>
    internal unsafe static MeldeTo.ServiceURL* _Emplace_back_moved_with_unused_capacity(std.ServiceUrlVector* s, MeldeTo.ServiceURL* _Val)
    {
        idj((MeldeTo.ServiceURL*)(*(int*)((nint)s + 4)), _Val);
        int num = *(int*)((nint)s + 4);
        int result = num;
        *(int*)((nint)s + 4) = num + 136;
        return (MeldeTo.ServiceURL*)result;
    }

    internal unsafe static std.bkn* move(std.bkn* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void _Move_construct_from(std.bko* s, std.bko* _Right)
    {
        *(int*)s = *(int*)_Right;
        *(int*)((nint)s + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
    }

    /// <summary>
    /// The flag is read as a single byte, and any non-zero byte becomes true before iht is called.
    /// </summary>
    internal unsafe static void ConstructDiscoveryDocumentResponse(MeldeTo.MockNativeGacsDiscoveryDocumentResponse* _Obj, MeldeTo.ServiceURL* serviceUrl, std.ServiceUrlVector* serviceUrls, std.ServiceUrlVector* otherServiceUrls, std.NarrowString* firstText, std.NarrowString* secondText, GalretiaNetworking.UrlComponents* firstComponents, GalretiaNetworking.UrlComponents* secondComponents, bool* flag, std.NarrowString* thirdText)
    {
        iht(_Obj, serviceUrl, serviceUrls, otherServiceUrls, firstText, secondText, firstComponents, secondComponents, *(byte*)flag != 0, thirdText);
    }

    internal unsafe static void construct_moved_in_place(std.apl* __unnamed000, MeldeTo.ServiceURL* _Ptr, MeldeTo.ServiceURL* source)
    {
        idj(_Ptr, source);
    }

    internal unsafe static void* @new(uint __unnamed000, void* _Where, az.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// The placement form frees nothing, because the storage belongs to the caller.
    /// </summary>
    internal unsafe static void delete(void* A_0, void* A_1, az.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Same release rule as the other DeleteSharedPtr overloads: del receives any non-zero control
    /// word, and bit 0 of A_0 frees the 8-byte holder.
    /// </summary>
    internal unsafe static void* DeleteSharedPtr(std.bky* s, uint A_0)
    {
        uint rep = (uint)(*(int*)((nint)s + 4));
        if (rep != 0u)
        {
            del(rep);
        }

        if ((A_0 & 1u) != 0u)
        {
            delete((void*)s, 8u);
        }

        return (void*)s;
    }

    internal unsafe static void DestroySharedPtr(std.bky* s)
    {
        uint rep = (uint)(*(int*)((nint)s + 4));
        if (rep != 0u)
        {
            del(rep);
        }
    }

    internal unsafe static void DestroySharedPtr(std.bkz* s)
    {
        uint rep = (uint)(*(int*)((nint)s + 4));
        if (rep != 0u)
        {
            del(rep);
        }
    }

    internal unsafe static std.bky* shared_ptr(std.bky* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        return s;
    }

    internal unsafe static std.bkz* shared_ptr(std.bkz* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        return s;
    }

    /// <summary>
    /// Takes over both words from _Right and leaves it empty, so the two holders never share a
    /// control word.
    /// </summary>
    internal unsafe static std.bky* shared_ptr(std.bky* s, std.bky* _Right)
    {
        *(int*)s = *(int*)_Right;
        *(int*)((nint)s + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return s;
    }

    internal unsafe static MeldeTo.MockNativeGacsPublicDocumentResponse* get(std.bkz* s)
    {
        return (MeldeTo.MockNativeGacsPublicDocumentResponse*)(*(int*)s);
    }

    internal unsafe static MeldeTo.GacsUrlInfo* forward(MeldeTo.GacsUrlInfo* _Arg)
    {
        return _Arg;
    }

    internal unsafe static MeldeTo.MockNativeGacsPublicDocumentResponse* forward(MeldeTo.MockNativeGacsPublicDocumentResponse* _Val)
    {
        return _Val;
    }

    internal unsafe static void _Set_ptr_rep_and_enable_shared(std.bky* s, MeldeTo.MockNativeGacsPublicDocumentResponse* _Px, std._Ref_count_base* _Rx)
    {
        *(int*)s = (int)_Px;
        *(int*)((nint)s + 4) = (int)_Rx;
    }

    internal unsafe static std.bky* move(std.bky* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same two-word move as shared_ptr(bky, bky), but for the public-document holder.
    /// </summary>
    internal unsafe static void _Move_construct_from(std.bkz* s, std.bkz* _Right)
    {
        *(int*)s = *(int*)_Right;
        *(int*)((nint)s + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
    }

    /// <summary>
    /// s starts empty. ihi then gets the source's element count, (last - first) &gt;&gt; 5, along
    /// with the addresses of its first and used-end words.
    /// </summary>
    [SpecialName]
    internal unsafe static std.MigrationUrlVector* vector(std.MigrationUrlVector* s, std.MigrationUrlVector* _Right)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        std.MigrationUrlVector* rightLast = (std.MigrationUrlVector*)((nint)_Right + 4);
        ihi(s, (uint)(*(int*)rightLast - *(int*)_Right >> 5), (MeldeTo.MigrationUrl**)_Right, (MeldeTo.MigrationUrl**)rightLast);
        return s;
    }

    internal unsafe static std.aqj* AllocatorFrom(std.aqj* s, std.aqj* _Al)
    {
        return s;
    }

    /// <summary>
    /// Zeroes all three words; the allocator argument carries no state to copy.
    /// </summary>
    internal unsafe static std.aqq* _Compressed_pair(std.aqq* s, std._One_then_variadic_args_t __unnamed000, std.aqj* _Val1)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        return s;
    }

    internal unsafe static void DestroyGuard(std.MigrationUrlVectorGuard* s)
    {
        // A zero target means nothing is guarded, so TidyMigrationUrlVector runs only on a live pointer.
        uint target = (uint)(*(int*)s);
        if (target != 0u)
        {
            TidyMigrationUrlVector(target);
        }
    }

    /// <summary>
    /// A capacity above max_size goes to ThrowWideStringVectorTooLong before any memory is
    /// requested.
    /// </summary>
    internal unsafe static void _Buy_nonzero(std.MigrationUrlVector* s, uint _Newcapacity)
    {
        if (_Newcapacity > max_size(s))
        {
            ThrowWideStringVectorTooLong();
        }

        _Buy_raw(s, _Newcapacity);
    }

    /// <summary>
    /// After allocation, first and used end both point at the new block, so the vector is empty.
    /// The reserved end sits capacity * 32 bytes further on, so a capacity of 4 puts it 128 bytes
    /// past first.
    /// </summary>
    internal unsafe static void _Buy_raw(std.MigrationUrlVector* s, uint _Newcapacity)
    {
        MeldeTo.MigrationUrl* first = allocate((std.aqj*)s, _Newcapacity);
        *(int*)s = (int)first;
        *(int*)((nint)s + 4) = (int)first;
        *(int*)((nint)s + 8) = (int)((int)_Newcapacity * 32 + (nint)first);
    }

    internal unsafe static MeldeTo.MigrationUrl** _Refancy(MeldeTo.MigrationUrl** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the stored word at _It as an element address.
    /// </summary>
    internal unsafe static MeldeTo.MigrationUrl* _To_address(MeldeTo.MigrationUrl** _It)
    {
        return (MeldeTo.MigrationUrl*)(*(int*)_It);
    }

    internal unsafe static MeldeTo.MigrationUrl** _Unfancy(MeldeTo.MigrationUrl** _Arg)
    {
        return _Arg;
    }

    internal unsafe static MeldeTo.MigrationUrl* addressof(MeldeTo.MigrationUrl* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Placement form: returns _Where, so construction happens in storage the caller supplies.
    /// </summary>
    internal unsafe static void* @new(uint __unnamed000, void* _Where, ar.__clr_placement_new_t __unnamed002) => _Where;
}
