using System;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// The core of the native glue: the heap, shared-pointer control blocks, narrow and wide strings, URL
/// components with their string map, the ServiceURL and MigrationUrl vectors, the adapters' roots and
/// the standard exceptions. Layouts are those of the 32-bit process: every pointer is a 4-byte int.
/// </summary>
internal partial class Module1
{
    //------------------------------------------------------------------------------
    // Heap
    //------------------------------------------------------------------------------
    internal unsafe static void* @new(uint size)
    {
        return (void*)Marshal.AllocHGlobal(new IntPtr((long)size));
    }

    /// <summary>
    /// Blocks of 4096 bytes and more come from the same process heap as smaller ones.
    /// </summary>
    internal unsafe static void* dee(uint size)
    {
        return @new(size);
    }

    //------------------------------------------------------------------------------
    // Shared-pointer control blocks: [0] the kind, a handle to the routine that destroys the owned
    // object; [4] uses; [8] weak references, counting one for all the uses together.
    //------------------------------------------------------------------------------
    private static readonly int GacsStoreRefCountKind = (int)GCHandle.ToIntPtr(GCHandle.Alloc((Action<uint>)DestroyGacsStoreResource));

    internal unsafe static void del(uint rep)
    {
        int* block = (int*)rep;
        if (Interlocked.Decrement(ref block[1]) == 0)
        {
            ((Action<uint>)GCHandle.FromIntPtr((IntPtr)block[0]).Target)(rep);
            if (Interlocked.Decrement(ref block[2]) == 0)
            {
                delete(block, 16u);
            }
        }
    }

    /// <summary>
    /// One use and one weak reference; the store sits at offset 12 and the empty deleter takes no room.
    /// </summary>
    internal unsafe static std.GacsStoreRefCount* ConstructGacsStoreRefCount(std.GacsStoreRefCount* block, MeldeTo.IGacsStore* store, std.GacsStoreDeleter deleter)
    {
        int* words = (int*)block;
        words[0] = GacsStoreRefCountKind;
        words[1] = 1;
        words[2] = 1;
        words[3] = (int)store;
        return block;
    }

    private unsafe static void DestroyGacsStoreResource(uint rep)
    {
        DeleteOwned((uint)((int*)rep)[3]);
        DestroyGacsStoreRefCount((std.GacsStoreRefCount*)rep);
    }

    /// <summary>
    /// The owned object's size is not known here; the heap frees a block by its address alone.
    /// </summary>
    internal unsafe static void DeleteOwned(uint owned)
    {
        delete((void*)owned, 0u);
    }

    //------------------------------------------------------------------------------
    // Adapters: each roots its managed object with a GC handle at offset 0.
    //------------------------------------------------------------------------------
    internal unsafe static void InitializeHeaderProviderAdapter(MeldeTo.CLI.NativeHttpHeaderProviderServiceAdapter* adapter, MeldeTo.CLI.IGalretiaHttpHeaderProviderServiceCLI provider)
    {
        ConstructHeaderProviderRoot((msclr.HeaderProviderRoot*)adapter, provider);
    }

    internal unsafe static void InitializeAuthAdapter(MeldeTo.CLI.NativeAuthenticatedHttpDelegateAdapter* adapter, MeldeTo.CLI.IGalretiaAuthenticatingHttpDelegateCLI authDelegate)
    {
        *(int*)adapter = (int)GCHandle.ToIntPtr(GCHandle.Alloc(authDelegate));
    }

    /// <summary>
    /// The logger is rooted at offset 4, beside the observer.
    /// </summary>
    internal unsafe static void hzm(MeldeTo.CLI.NativeSyncObserverAdapter* adapter, MeldeTo.CLI.IGacsSyncObserverCLI observer, GalretiaUtils.CLI.IGalretiaUtilsLoggerDelegateCLI logger)
    {
        ConstructSyncObserverRoot((SyncObserverRoot*)adapter, observer);
        *(int*)((nint)adapter + 4) = (int)GCHandle.ToIntPtr(GCHandle.Alloc(logger));
    }

    internal static readonly int SyncObserverAdapterKind = (int)GCHandle.ToIntPtr(GCHandle.Alloc((Action<uint>)DestroySyncObserverAdapter));
    internal static readonly int HeaderProviderAdapterKind = (int)GCHandle.ToIntPtr(GCHandle.Alloc((Action<uint>)DestroyHeaderProviderAdapter));
    internal static readonly int AuthAdapterKind = (int)GCHandle.ToIntPtr(GCHandle.Alloc((Action<uint>)DestroyAuthAdapter));

    /// <summary>
    /// A control block of the given kind with one use, owning the adapter at offset 12.
    /// </summary>
    internal unsafe static std._Ref_count_base* ConstructAdapterRefCount(int kind, void* adapter)
    {
        int* words = (int*)@new(16u);
        words[0] = kind;
        words[1] = 1;
        words[2] = 1;
        words[3] = (int)adapter;
        return (std._Ref_count_base*)words;
    }

    private unsafe static void DestroySyncObserverAdapter(uint rep)
    {
        int* adapter = (int*)((int*)rep)[3];
        FreeSyncObserverRoot((SyncObserverRoot*)adapter);
        GCHandle.FromIntPtr((IntPtr)adapter[1]).Free();
        delete(adapter, (uint)sizeof(MeldeTo.CLI.NativeSyncObserverAdapter));
    }

    private unsafe static void DestroyHeaderProviderAdapter(uint rep)
    {
        void* adapter = (void*)((int*)rep)[3];
        FreeHeaderProviderRoot((msclr.HeaderProviderRoot*)adapter);
        delete(adapter, (uint)sizeof(MeldeTo.CLI.NativeHttpHeaderProviderServiceAdapter));
    }

    private unsafe static void DestroyAuthAdapter(uint rep)
    {
        InvokeAuthDeleter((uint)((int*)rep)[3], 0);
    }

    /// <summary>
    /// The default deleter of the authenticating adapter: frees its root, then the adapter.
    /// </summary>
    internal unsafe static void InvokeAuthDeleter(uint adapter, int deleter)
    {
        GCHandle.FromIntPtr((IntPtr)(*(int*)adapter)).Free();
        delete((void*)adapter, (uint)sizeof(MeldeTo.CLI.NativeAuthenticatedHttpDelegateAdapter));
    }

    //------------------------------------------------------------------------------
    // Standard exceptions
    //------------------------------------------------------------------------------
    internal static void dav() => throw new OutOfMemoryException("bad array new length");

    internal static void deo() => throw new InvalidOperationException("map/set too long");

    internal static void euv() => throw new InvalidOperationException("bad variant access");

    internal static void ThrowBadOptionalAccess() => throw new InvalidOperationException("bad optional access");

    internal static void ThrowStringTooLong() => throw new InvalidOperationException("string too long");

    /// <summary>
    /// The length error of every vector here.
    /// </summary>
    internal static void ThrowWideStringVectorTooLong() => throw new InvalidOperationException("vector too long");

    //------------------------------------------------------------------------------
    // std::string (std.NarrowString): 16-byte inline buffer or heap pointer at 0, size at 16, capacity at 20;
    // up to 15 characters stay inline.
    //------------------------------------------------------------------------------
    internal unsafe static std.NarrowString* ConstructEmptyNarrowString(std.NarrowString* s)
    {
        *(int*)((nint)s + 16) = 0;
        *(int*)((nint)s + 20) = 15;
        *(sbyte*)s = 0;
        return s;
    }

    internal unsafe static sbyte* GetNarrowStringData(std.NarrowStringData* s)
    {
        return (uint)(*(int*)((nint)s + 20)) > 15u ? (sbyte*)*(int*)s : (sbyte*)s;
    }

    /// <summary>
    /// Copies before the old buffer is freed, so the source may lie inside this string.
    /// </summary>
    internal unsafe static std.NarrowString* AssignNarrowString(std.NarrowString* s, sbyte* _Ptr, uint _Count)
    {
        uint capacity = (uint)(*(int*)((nint)s + 20));
        if (_Count > capacity)
        {
            if (_Count > 2147483646u)
            {
                ThrowStringTooLong();
            }
            uint newCapacity = Math.Min(Math.Max(_Count | 15u, capacity + capacity / 2), 2147483646u);
            sbyte* buffer = (sbyte*)@new(newCapacity + 1);
            Buffer.MemoryCopy(_Ptr, buffer, _Count, _Count);
            if (capacity > 15u)
            {
                delete((void*)*(int*)s, capacity + 1);
            }
            *(int*)s = (int)buffer;
            *(int*)((nint)s + 20) = (int)newCapacity;
        }
        else
        {
            Buffer.MemoryCopy(_Ptr, GetNarrowStringData((std.NarrowStringData*)s), _Count, _Count);
        }
        GetNarrowStringData((std.NarrowStringData*)s)[_Count] = 0;
        *(int*)((nint)s + 16) = (int)_Count;
        return s;
    }

    internal unsafe static void DestroyString(std.NarrowString* s)
    {
        uint capacity = (uint)(*(int*)((nint)s + 20));
        if (capacity > 15u)
        {
            delete((void*)*(int*)s, capacity + 1);
        }
        ConstructEmptyNarrowString(s);
    }

    internal unsafe static string MarshalNarrowString(std.NarrowString* s)
    {
        return new string(GetNarrowStringData((std.NarrowStringData*)s), 0, *(int*)((nint)s + 16));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool EqualNarrowChars(sbyte* _Left, uint _Left_size, sbyte* _Right, uint _Right_size)
    {
        return _Left_size == _Right_size && CompareChars((byte*)_Left, (byte*)_Right, _Left_size) == 0;
    }

    /// <summary>
    /// Compares as unsigned characters, then by length: negative, zero or positive.
    /// </summary>
    internal unsafe static int CompareNarrowStrings(std.NarrowString* _Left, std.NarrowString* _Right)
    {
        uint leftSize = (uint)(*(int*)((nint)_Left + 16));
        uint rightSize = (uint)(*(int*)((nint)_Right + 16));
        int order = CompareChars((byte*)GetNarrowStringData((std.NarrowStringData*)_Left), (byte*)GetNarrowStringData((std.NarrowStringData*)_Right), Math.Min(leftSize, rightSize));
        return order != 0 ? order : leftSize.CompareTo(rightSize);
    }

    private unsafe static int CompareChars(byte* left, byte* right, uint count)
    {
        for (uint i = 0; i < count; i++)
        {
            if (left[i] != right[i])
            {
                return left[i] < right[i] ? -1 : 1;
            }
        }
        return 0;
    }

    //------------------------------------------------------------------------------
    // std::wstring (std.WideString): 8-character inline buffer or heap pointer at 0, size at 16,
    // capacity at 20; up to 7 characters stay inline.
    //------------------------------------------------------------------------------
    internal unsafe static char* GetWideStringData(std.WideStringData* s)
    {
        return IsLargeWideString((std.WideStringValue*)s) ? (char*)*(int*)s : (char*)s;
    }

    internal unsafe static string MarshalToManagedString(char* data, uint length)
    {
        return new string(data, 0, (int)length);
    }

    internal unsafe static void CopyConstructWideString(std.WideString* self, char* text, uint length)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 7;
        *(char*)self = '\0';
        AssignWideString(self, text, length);
    }

    internal unsafe static void CopyConstructWideString(std.WideString* self, std.WideString* _Right)
    {
        CopyConstructWideString(self, GetWideStringData((std.WideStringData*)_Right), (uint)(*(int*)((nint)_Right + 16)));
    }

    internal unsafe static void AssignWideString(std.WideString* self, std.WideString* _Right)
    {
        if ((nint)self != (nint)_Right)
        {
            AssignWideString(self, GetWideStringData((std.WideStringData*)_Right), (uint)(*(int*)((nint)_Right + 16)));
        }
    }

    internal unsafe static void AssignWideString(std.WideString* self, char* text, uint length)
    {
        uint capacity = (uint)(*(int*)((nint)self + 20));
        if (length > capacity)
        {
            if (length > WideStringMaxSize((std.WideStringImpl*)self))
            {
                ThrowStringTooLong();
            }
            uint newCapacity = Math.Min(Math.Max(length | 7u, capacity + capacity / 2), WideStringMaxSize((std.WideStringImpl*)self));
            char* buffer = AllocateForCapacity((std.WideCharAllocator*)self, &newCapacity);
            Buffer.MemoryCopy(text, buffer, length * 2u, length * 2u);
            if (capacity > 7u)
            {
                delete((void*)*(int*)self, (capacity + 1) * 2u);
            }
            *(int*)self = (int)buffer;
            *(int*)((nint)self + 20) = (int)newCapacity;
        }
        else
        {
            Buffer.MemoryCopy(text, GetWideStringData((std.WideStringData*)self), length * 2u, length * 2u);
        }
        GetWideStringData((std.WideStringData*)self)[length] = '\0';
        *(int*)((nint)self + 16) = (int)length;
    }

    internal unsafe static void DestroyWideString(std.WideString* self)
    {
        if (IsLargeWideString((std.WideStringValue*)self))
        {
            delete((void*)*(int*)self, ((uint)(*(int*)((nint)self + 20)) + 1) * 2u);
        }
        CopyConstructWideString(self, null, 0u);
    }

    //------------------------------------------------------------------------------
    // vector<wstring>: 24-byte elements
    //------------------------------------------------------------------------------
    internal unsafe static uint GetWideStringVectorMaxSize(std.WideStringVector* self)
    {
        return 178956970u;
    }

    internal unsafe static std.WideString* AllocateWideStrings(std.WideStringVectorAllocator* allocator, uint count)
    {
        if (count > 178956970u)
        {
            dav();
        }
        uint bytes = count * 24u;
        return (std.WideString*)(bytes == 0u ? null : bytes >= 4096u ? dee(bytes) : @new(bytes));
    }

    internal unsafe static void ConstructWideStringRange(std.WideStringVector* self, uint count, std.WideString** first, std.WideString** last)
    {
        if (count != 0u)
        {
            ReserveWideStrings(self, count);
            for (std.WideString* source = *first; source != *last; source = (std.WideString*)((nint)source + 24))
            {
                EmplaceBackWideString((std.WideStringBackout*)self, source);
            }
        }
    }

    //------------------------------------------------------------------------------
    // The string map (std.QueryMap, a tree of std.StringTreeNode): head node pointer at 0, size at 4.
    // Node: left 0, parent 4, right 8, color 12 (1 black), nil flag 13, key at 16, value at 40.
    //------------------------------------------------------------------------------
    internal unsafe static std.QueryMap* ConstructQueryMap(std.QueryMap* self)
    {
        int* head = (int*)@new(64u);
        head[0] = head[1] = head[2] = (int)head;
        *((byte*)head + 12) = 1;
        *((byte*)head + 13) = 1;
        *(int*)self = (int)head;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal unsafe static void DestroyQueryMap(std.QueryMap* self)
    {
        ClearQueryMap(self);
        delete((void*)*(int*)self, 64u);
    }

    internal unsafe static std.StringTreeNode* BuyStringTreeNodeWithHead(std.StringTreeNodeAllocator* allocator, int head, std.StringTreeValue* value)
    {
        int* node = (int*)@new(64u);
        node[0] = node[1] = node[2] = head;
        *((byte*)node + 12) = 0;
        *((byte*)node + 13) = 0;
        CopyConstructWideString((std.WideString*)((nint)node + 16), (std.WideString*)value);
        CopyConstructWideString((std.WideString*)((nint)node + 40), (std.WideString*)((nint)value + 24));
        return (std.StringTreeNode*)node;
    }

    internal unsafe static void FreeStringTreeNode(std.StringTreeNodeAllocator* allocator, std.StringTreeNode* node)
    {
        DestroyWideString((std.WideString*)((nint)node + 40));
        DestroyWideString((std.WideString*)((nint)node + 16));
        delete(node, 64u);
    }

    /// <summary>
    /// Copies the other tree node for node, colors included, under this map's head, then sets the
    /// root, the leftmost and rightmost nodes and the size. The map is empty when it is called.
    /// </summary>
    internal unsafe static void CopyQueryMapContents(std.QueryMap* self, std.QueryMap* _Right)
    {
        int head = *(int*)self;
        int root = CopySubtree(*(int*)(*(int*)_Right + 4), head, head);
        int* headNode = (int*)head;
        headNode[1] = root;
        int leftmost = root, rightmost = root;
        if (root != head)
        {
            while (*(byte*)(*(int*)leftmost + 13) == 0)
            {
                leftmost = *(int*)leftmost;
            }
            while (*(byte*)(*(int*)(rightmost + 8) + 13) == 0)
            {
                rightmost = *(int*)(rightmost + 8);
            }
        }
        headNode[0] = leftmost;
        headNode[2] = rightmost;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);

        static int CopySubtree(int source, int parent, int head)
        {
            if (*(byte*)(source + 13) != 0)
            {
                return head;
            }
            int* node = (int*)BuyStringTreeNodeWithHead(null, head, (std.StringTreeValue*)(source + 16));
            *((byte*)node + 12) = *(byte*)(source + 12);
            node[1] = parent;
            node[0] = CopySubtree(*(int*)source, (int)node, head);
            node[2] = CopySubtree(*(int*)(source + 8), (int)node, head);
            return (int)node;
        }
    }

    //------------------------------------------------------------------------------
    // URL components (64 bytes): a word at 0, wide strings at 4 and 28, a word at 52, the map at 56.
    //------------------------------------------------------------------------------
    internal unsafe static void CopyConstructUrlComponents(GalretiaNetworking.UrlComponents* self, GalretiaNetworking.UrlComponents* source)
    {
        *(int*)self = *(int*)source;
        CopyConstructWideString((std.WideString*)((nint)self + 4), (std.WideString*)((nint)source + 4));
        CopyConstructWideString((std.WideString*)((nint)self + 28), (std.WideString*)((nint)source + 28));
        *(int*)((nint)self + 52) = *(int*)((nint)source + 52);
        ConstructQueryMap((std.QueryMap*)((nint)self + 56));
        CopyQueryMapContents((std.QueryMap*)((nint)self + 56), (std.QueryMap*)((nint)source + 56));
    }

    internal unsafe static void DestroyUrlComponents(GalretiaNetworking.UrlComponents* self)
    {
        DestroyQueryMap((std.QueryMap*)((nint)self + 56));
        DestroyWideString((std.WideString*)((nint)self + 28));
        DestroyWideString((std.WideString*)((nint)self + 4));
    }

    //------------------------------------------------------------------------------
    // ServiceURL (136 bytes): URL components at 0, strings at 64, 88 and 112.
    //------------------------------------------------------------------------------
    internal unsafe static void kum(MeldeTo.ServiceURL* self, MeldeTo.ServiceURL* source)
    {
        CopyConstructUrlComponents((GalretiaNetworking.UrlComponents*)self, (GalretiaNetworking.UrlComponents*)source);
        for (int offset = 64; offset <= 112; offset += 24)
        {
            AssignNarrowString(ConstructEmptyNarrowString((std.NarrowString*)((nint)self + offset)), (std.NarrowString*)((nint)source + offset));
        }
    }

    /// <summary>
    /// Takes over the source's buffers and map; the source is left with empty strings and an empty map.
    /// </summary>
    internal unsafe static void idj(MeldeTo.ServiceURL* self, MeldeTo.ServiceURL* source)
    {
        Buffer.MemoryCopy(source, self, 136, 136);
        CopyConstructWideString((std.WideString*)((nint)source + 4), null, 0u);
        CopyConstructWideString((std.WideString*)((nint)source + 28), null, 0u);
        ConstructQueryMap((std.QueryMap*)((nint)source + 56));
        for (int offset = 64; offset <= 112; offset += 24)
        {
            ConstructEmptyNarrowString((std.NarrowString*)((nint)source + offset));
        }
    }

    internal unsafe static void DestroyServiceUrl(MeldeTo.ServiceURL* self)
    {
        for (int offset = 112; offset >= 64; offset -= 24)
        {
            DestroyString((std.NarrowString*)((nint)self + offset));
        }
        DestroyUrlComponents((GalretiaNetworking.UrlComponents*)self);
    }

    internal unsafe static void iik(std.ServiceUrlVector* s, uint _Count, MeldeTo.ServiceURL** _First, MeldeTo.ServiceURL** _Last)
    {
        if (_Count != 0u)
        {
            BuyServiceUrlVectorStorage(s, _Count);
            // The guard frees the vector if a copy throws; it is dismissed once all are copied.
            uint guard = (uint)s;
            try
            {
                for (MeldeTo.ServiceURL* source = *_First; source != *_Last; source = (MeldeTo.ServiceURL*)((nint)source + 136))
                {
                    _Emplace_back((std.bkf*)s, source);
                }
                guard = 0u;
            }
            finally
            {
                DestroyServiceUrlVectorGuard((std.ServiceUrlVectorGuard*)&guard);
            }
        }
    }

    internal unsafe static MeldeTo.ServiceURL* iea(std.ServiceUrlVector* s, int _Whereptr, MeldeTo.ServiceURL* _Val)
    {
        return EmplaceReallocate(s, _Whereptr, _Val, false);
    }

    internal unsafe static MeldeTo.ServiceURL* igc(std.ServiceUrlVector* s, int _Whereptr, MeldeTo.ServiceURL* _Val)
    {
        return EmplaceReallocate(s, _Whereptr, _Val, true);
    }

    /// <summary>
    /// Builds the new element in a larger buffer first; only then are the old elements moved over
    /// (they hold no pointers into themselves, so their bytes move as they are) and the old buffer freed.
    /// </summary>
    private unsafe static MeldeTo.ServiceURL* EmplaceReallocate(std.ServiceUrlVector* s, int where, MeldeTo.ServiceURL* value, bool move)
    {
        uint oldSize = size(s);
        if (oldSize == max_size(s))
        {
            ThrowWideStringVectorTooLong();
        }
        uint newCapacity = _Calculate_growth(s, oldSize + 1);
        byte* first = (byte*)*(int*)s;
        byte* buffer = (byte*)allocate((std.apl*)s, newCapacity);
        long before = where - (int)first;
        MeldeTo.ServiceURL* element = (MeldeTo.ServiceURL*)(buffer + before);
        try
        {
            if (move)
            {
                idj(element, value);
            }
            else
            {
                kum(element, value);
            }
        }
        catch
        {
            delete(buffer, newCapacity * 136u);
            throw;
        }
        Relocate(s, buffer, before, oldSize * 136L, newCapacity * 136u, 136);
        return element;
    }

    /// <summary>
    /// Moves the old elements around the new one at offset before, frees the old buffer and points the
    /// vector at the new one.
    /// </summary>
    private unsafe static void Relocate(void* vector, byte* buffer, long before, long oldBytes, uint newBytes, int elementSize)
    {
        int* words = (int*)vector;
        byte* first = (byte*)words[0];
        Buffer.MemoryCopy(first, buffer, before, before);
        Buffer.MemoryCopy(first + before, buffer + before + elementSize, oldBytes - before, oldBytes - before);
        delete(first, (uint)(words[2] - words[0]));
        words[0] = (int)buffer;
        words[1] = (int)(buffer + oldBytes + elementSize);
        words[2] = (int)(buffer + newBytes);
    }

    /// <summary>
    /// Destroys the elements and frees the buffer of a vector of ServiceURL, leaving it empty.
    /// </summary>
    internal unsafe static void TidyServiceUrlVector(uint vector)
    {
        int* words = (int*)vector;
        if (words[0] != 0)
        {
            for (int element = words[0]; element != words[1]; element += 136)
            {
                DestroyServiceUrl((MeldeTo.ServiceURL*)element);
            }
            delete((void*)words[0], (uint)(words[2] - words[0]));
            words[0] = words[1] = words[2] = 0;
        }
    }

    //------------------------------------------------------------------------------
    // MigrationUrl (32 bytes): time point at 0, string at 8.
    //------------------------------------------------------------------------------
    internal unsafe static void CopyConstructMigrationUrl(MeldeTo.MigrationUrl* self, MeldeTo.MigrationUrl* source)
    {
        ConstructMigrationUrl(self);
        *(long*)self = *(long*)source;
        AssignNarrowString((std.NarrowString*)((nint)self + 8), (std.NarrowString*)((nint)source + 8));
    }

    internal unsafe static MeldeTo.MigrationUrl* EmplaceMigrationUrlInSpareCapacity(std.MigrationUrlVector* s, MeldeTo.MigrationUrl* _Val)
    {
        MeldeTo.MigrationUrl* last = end(s);
        CopyConstructMigrationUrl(last, _Val);
        *(int*)((nint)s + 4) = (int)last + 32;
        return last;
    }

    internal unsafe static MeldeTo.MigrationUrl* ibq(std.MigrationUrlVector* s, int _Whereptr, MeldeTo.MigrationUrl* _Val)
    {
        uint oldSize = size(s);
        if (oldSize == max_size(s))
        {
            ThrowWideStringVectorTooLong();
        }
        uint newCapacity = _Calculate_growth(s, oldSize + 1);
        byte* buffer = (byte*)allocate((std.aqj*)s, newCapacity);
        long before = _Whereptr - *(int*)s;
        MeldeTo.MigrationUrl* element = (MeldeTo.MigrationUrl*)(buffer + before);
        try
        {
            CopyConstructMigrationUrl(element, _Val);
        }
        catch
        {
            delete(buffer, newCapacity * 32u);
            throw;
        }
        Relocate(s, buffer, before, oldSize * 32L, newCapacity * 32u, 32);
        return element;
    }

    internal unsafe static void ihi(std.MigrationUrlVector* s, uint _Count, MeldeTo.MigrationUrl** _First, MeldeTo.MigrationUrl** _Last)
    {
        if (_Count != 0u)
        {
            _Buy_nonzero(s, _Count);
            // The guard frees the vector if a copy throws; it is dismissed once all are copied.
            uint guard = (uint)s;
            try
            {
                for (MeldeTo.MigrationUrl* source = *_First; source != *_Last; source = (MeldeTo.MigrationUrl*)((nint)source + 32))
                {
                    EmplaceMigrationUrlInSpareCapacity(s, source);
                }
                guard = 0u;
            }
            finally
            {
                DestroyGuard((std.MigrationUrlVectorGuard*)&guard);
            }
        }
    }

    /// <summary>
    /// Destroys the elements and frees the buffer of a vector of MigrationUrl, leaving it empty.
    /// </summary>
    internal unsafe static void TidyMigrationUrlVector(uint vector)
    {
        int* words = (int*)vector;
        if (words[0] != 0)
        {
            for (int element = words[0]; element != words[1]; element += 32)
            {
                DestroyString((std.NarrowString*)(element + 8));
            }
            delete((void*)words[0], (uint)(words[2] - words[0]));
            words[0] = words[1] = words[2] = 0;
        }
    }
}
