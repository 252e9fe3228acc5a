/*
 * Low-level helpers for the mock client's stored responses, working directly on raw memory laid
 * out in 32-bit slots: four node trees (Discovery, PublicDoc, FinalizeConfig, Setting), tagged
 * holders that keep either a value or an error, vectors of queued fetch calls, and a deque of
 * DelayedCallback records. Each tree starts from a self-linked head node bought from its own
 * allocator, and the stored values sit 16 bytes into each node. The holders keep a signed index
 * byte that the Holds and Assign helpers test before they read or replace the case, and that is
 * set to -1 once a case is destroyed. Allocation helpers reject counts whose byte size would
 * overflow 32 bits, send requests of 4096 bytes or more to dee and smaller ones to @new, and are
 * paired with release helpers that delete the same per-node byte sizes.
 */
using std;
using static MeldeTo.MockNativeGacsRpcClient;

internal unsafe partial class Module1 {
    /// <summary>
    /// Builds an empty Discovery tree in place: slot 0 holds the head pointer and slot 1 the
    /// element count. _Parg is not read.
    /// </summary>
    internal unsafe static DiscoveryMockTree* ConstructDiscoveryMockTree(DiscoveryMockTree* s, StringLess* _Parg) {
        *((int*)s + 0) = 0;
        *((int*)s + 1) = 0;   // count
        // Slot 0 is zeroed first and then overwritten here with the freshly bought head node, so
        // after this call the tree is never left without a sentinel.
        itu(s);
        return s;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static boy* isu(boy* s, boy* A_0) {
        return s;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static bpa* isv(bpa* s, bpa* A_0) {
        return s;
    }

    /// <summary>
    /// Slot 0 of the iterator is the node pointer, stored as an int. The value starts 16 bytes into
    /// the node, past the three link slots (0, 4, 8) and the two flag bytes at 12 and 13 that the
    /// head-node builders set. The three dereference helpers below use the same offset for their
    /// trees.
    /// </summary>
    internal unsafe static FinalizeConfigMockValue* DereferenceFinalizeConfigIterator(FinalizeConfigMockConstIterator* s) {
        return (FinalizeConfigMockValue*)(*((int*)s + 0) + 16);
    }

    internal unsafe static PublicDocMockValue* DereferencePublicDocIterator(PublicDocMockConstIterator* s) {
        return (PublicDocMockValue*)(*((int*)s + 0) + 16);
    }

    internal unsafe static DiscoveryMockValue* DereferenceDiscoveryIterator(DiscoveryMockConstIterator* s) {
        return (DiscoveryMockValue*)(*((int*)s + 0) + 16);
    }

    internal unsafe static SettingMockValue* DereferenceSettingIterator(SettingMockConstIterator* s) {
        return (SettingMockValue*)(*((int*)s + 0) + 16);
    }

    /// <summary>
    /// The casts in ita, kvi, itc, kvj and ite reinterpret the container as its allocator at offset
    /// 0, so they only hold while the allocator stays the first member.
    /// </summary>
    internal unsafe static boy* ita(bpk* s) {
        return ((boy*)s);
    }

    internal unsafe static boy* kvi(bpk* s) {
        return ((boy*)s);
    }

    internal unsafe static bpa* itc(bpl* s) {
        return ((bpa*)s);
    }

    internal unsafe static bpa* kvj(bpl* s) {
        return ((bpa*)s);
    }

    internal unsafe static bpd* ite(bpm* s) {
        return ((bpd*)s);
    }

    /// <summary>
    /// Callback deque layout as used in this file: 4-byte slots, with the map pointer at byte 4,
    /// the map size at slot 2, the start offset at slot 3 and the element count at slot 4.
    /// </summary>
    internal unsafe static uint* GetCallbackDequeSizeRef(bnu* s) {
        return ((uint*)s + 4);
    }

    /// <summary>
    /// Returns the same slot 4 as GetCallbackDequeSizeRef.
    /// </summary>
    internal unsafe static uint* kvl(bnu* s) {
        return ((uint*)s + 4);
    }

    internal unsafe static uint* GetCallbackDequeOffsetRef(bnu* s) {
        return ((uint*)s + 3);
    }

    internal unsafe static DelayedCallback*** GetCallbackDequeMapRef(bnu* s) {
        return ((DelayedCallback***)((byte*)s + 4));
    }

    internal unsafe static void itj(bnu* s) {
        return;
    }

    internal unsafe static SettingMockNodeAllocator* GetSettingNodeAllocator(SettingMockTreePair* s) {
        return ((SettingMockNodeAllocator*)s);
    }

    /// <summary>
    /// Stores the new head as an int in slot 0, so the Setting tree's allocator is taken to live at
    /// the tree's own address.
    /// </summary>
    internal unsafe static void ito(bnv* s) {
        *((int*)s + 0) = (int)BuySettingTreeHeadNode(((SettingMockNodeAllocator*)s));   // head
    }

    internal unsafe static SettingMockVariantStorage* GetConstSettingMockStorage(SettingMockVariantBase* s) {
        return ((SettingMockVariantStorage*)s);
    }

    internal unsafe static MeldeTo.FlagSetting* GetConstFlagSetting(SettingMockVariantStorage* s) {
        return ((MeldeTo.FlagSetting*)s);
    }

    internal unsafe static MeldeTo.NumberSetting* GetConstNumberSetting(SettingMockVariantTail* s) {
        return ((MeldeTo.NumberSetting*)s);
    }

    internal unsafe static FinalizeConfigMockNodeAllocator* GetFinalizeConfigNodeAllocator(FinalizeConfigMockTreePair* s) {
        return ((FinalizeConfigMockNodeAllocator*)s);
    }

    internal unsafe static void itq(FinalizeConfigMockTree* s) {
        *((int*)s + 0) = (int)BuyFinalizeConfigTreeHeadNode(((FinalizeConfigMockNodeAllocator*)s));   // head
    }

    internal unsafe static PublicDocMockNodeAllocator* GetPublicDocNodeAllocator(PublicDocMockTreePair* s) {
        return ((PublicDocMockNodeAllocator*)s);
    }

    internal unsafe static void InitPublicDocTreeHead(PublicDocMockTree* s) {
        *((int*)s + 0) = (int)BuyPublicDocTreeHeadNode(((PublicDocMockNodeAllocator*)s));   // head
    }

    internal unsafe static DiscoveryMockNodeAllocator* GetDiscoveryNodeAllocator(DiscoveryMockTreePair* s) {
        return ((DiscoveryMockNodeAllocator*)s);
    }

    internal unsafe static void itu(DiscoveryMockTree* s) {
        *((int*)s + 0) = (int)BuyDiscoveryTreeHeadNode(((DiscoveryMockNodeAllocator*)s));   // head
    }

    /// <summary>
    /// Reads the map size as a signed int from slot 2. GetCallbackDequeMapSizeRef returns the same
    /// slot as a uint pointer for writing.
    /// </summary>
    internal unsafe static int GetCallbackDequeMapSize(bnu* s) {
        return (*((int*)s + 2));
    }

    internal unsafe static uint* GetCallbackDequeMapSizeRef(bnu* s) {
        return ((uint*)s + 2);
    }

    internal unsafe static bpc* kuy(bnu* s) {
        return ((bpc*)s);
    }

    /// <summary>
    /// Masks _Off with (map size - 1). This equals _Off modulo the map size only when the map size
    /// is a power of two: map size 8 and _Off 13 give 7 &amp; 13 = 5.
    /// </summary>
    internal unsafe static int ity(bpc* s, uint _Off) {
        return ((*((int*)s + 2) - 1) & (int)_Off);
    }

    /// <summary>
    /// Copies the 64-bit tick value into the duration's first 8 bytes and returns the same duration
    /// for chaining.
    /// </summary>
    internal unsafe static std.chrono.vt* iub(std.chrono.vt* s, long* _Val) {
        *((long*)s + 0) = *_Val;
        return s;
    }

    /// <summary>
    /// Default construction selects the value case through the tag ciw. The PublicDoc and Setting
    /// variants below follow the same pattern.
    /// </summary>
    internal unsafe static DiscoveryMockVariant* ConstructDefaultDiscoveryMockData(DiscoveryMockVariant* s) {
        var _Tag = ciw;
        juv(((acz*)s), _Tag);
        return s;
    }

    internal unsafe static PublicDocMockVariant* ConstructDefaultPublicDocMockData(PublicDocMockVariant* s) {
        var _Tag = ciw;
        ConstructDefaultPublicDocMockDataValue(((PublicDocMockVariantBase*)s), _Tag);
        return s;
    }

    internal unsafe static SettingMockVariant* ConstructDefaultSettingMockData(SettingMockVariant* s) {
        var _Tag = ciw;
        jwi(((bnw*)s), _Tag);
        return s;
    }

    /// <summary>
    /// Error construction uses the tag cpg, and every FromGalretiaError and FromError constructor
    /// in this file passes cpg together with the error owner.
    /// </summary>
    internal unsafe static FinalizeConfigMockVariant* ConstructFinalizeConfigMockDataFromGalretiaError(FinalizeConfigMockVariant* s, GalretiaErrorUniquePtr* _Obj) {
        var _Tag = cpg;
        ConstructFinalizeConfigMockDataErrorFromGalretiaError(((FinalizeConfigMockVariantBase*)s), _Tag, _Obj);
        return s;
    }

    /// <summary>
    /// Same error path as the other FromGalretiaError constructors, applied to a WordResult.
    /// </summary>
    internal unsafe static WordResult* iul(WordResult* s, GalretiaErrorUniquePtr* _Obj) {
        var _Tag = cpg;
        ConstructWordResultErrorFromGalretiaError(((WordResultBase*)s), _Tag, _Obj);
        return s;
    }

    internal unsafe static PublicDocMockVariant* ConstructPublicDocMockDataFromGalretiaError(PublicDocMockVariant* s, GalretiaErrorUniquePtr* _Obj) {
        var _Tag = cpg;
        ConstructPublicDocMockDataErrorFromGalretiaError(((PublicDocMockVariantBase*)s), _Tag, _Obj);
        return s;
    }

    internal unsafe static FlagSettingResult* ConstructFlagSettingResultFromGalretiaError(FlagSettingResult* s, GalretiaErrorUniquePtr* _Obj) {
        var _Tag = cpg;
        jxj(((afi*)s), _Tag, _Obj);
        return s;
    }

    internal unsafe static NumberSettingResult* ConstructNumberSettingResultFromGalretiaError(NumberSettingResult* s, GalretiaErrorUniquePtr* _Obj) {
        var _Tag = cpg;
        jxk(((agh*)s), _Tag, _Obj);
        return s;
    }

    internal unsafe static StringSettingResult* ConstructStringSettingResultFromGalretiaError(StringSettingResult* s, GalretiaErrorUniquePtr* _Obj) {
        var _Tag = cpg;
        jxl(((agg*)s), _Tag, _Obj);
        return s;
    }

    /// <summary>
    /// Discovery holders keep their index byte at offset 16. Index 0 holds a
    /// ClientHandleResponseTuple, which is assigned in place.
    /// </summary>
    internal unsafe static DiscoveryMockVariant* AssignDiscoveryMockDataValue(DiscoveryMockVariant* s, ClientHandleResponseTuple* _Obj) {
        if (*((sbyte*)s + 16) == 0) {   // index
            AssignDiscoveryMockValue(((ClientHandleResponseTuple*)s), _Obj);
        }
        else {
            // Any other case is destroyed first. The index is then set to -1, so the holder no
            // longer claims the destroyed case while jde constructs the new value.
            DestroyDiscoveryMockDataCase(((DiscoveryMockVariantBase*)s));
            *((sbyte*)s + 16) = -1;   // index
            jde(s, _Obj);
        }
        return s;
    }

    internal unsafe static DiscoveryMockData* iuy(DiscoveryMockData* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Index 1 is the error case for Discovery holders.
    /// </summary>
    internal unsafe static DiscoveryMockVariant* AssignDiscoveryMockDataError(DiscoveryMockVariant* s, IGalretiaErrorUniquePtr* _Obj) {
        if (*((sbyte*)s + 16) == 1) {   // index
            // The raw error pointer is taken out of _Obj and _Obj is nulled, which moves
            // ownership. ResetErrorPointer then replaces the holder's current error with it.
            var t = *((GalretiaUtils.IGalretiaError**)_Obj + 0);   // ptr
            *((GalretiaUtils.IGalretiaError**)_Obj + 0) = ((GalretiaUtils.IGalretiaError*)0);   // ptr
            ResetErrorPointer(((IGalretiaErrorUniquePtr*)s), t);
        }
        else {
            // Switching from the value case follows the same order of steps: destroy, mark -1,
            // then have jdf construct the error from _Obj.
            DestroyDiscoveryMockDataCase(((DiscoveryMockVariantBase*)s));
            *((sbyte*)s + 16) = -1;   // index
            jdf(s, _Obj);
        }
        return s;
    }

    internal unsafe static DiscoveryMockVariant* ConstructDiscoveryMockDataFromError(DiscoveryMockVariant* s, IGalretiaErrorUniquePtr* _Obj) {
        var _Tag = cpg;
        jxm(((DiscoveryMockVariantBase*)s), _Tag, _Obj);
        return s;
    }

    /// <summary>
    /// PublicDoc holders keep the index at offset 8, with 0 for the document pointer and 1 for the
    /// error.
    /// </summary>
    internal unsafe static PublicDocMockVariant* AssignPublicDocMockDataValue(PublicDocMockVariant* s, PublicDocumentResponsePtr* _Obj) {
        if (*((sbyte*)s + 8) == 0) {   // index
            AssignPublicDocResponsePtr(((PublicDocumentResponsePtr*)s), _Obj);
        }
        else {
            DestroyPublicDocMockDataCase(((PublicDocMockVariantBase*)s));
            *((sbyte*)s + 8) = -1;   // index
            jdh(s, _Obj);
        }
        return s;
    }

    internal unsafe static PublicDocMockData* ivc(PublicDocMockData* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same ownership move as AssignDiscoveryMockDataError, but the index byte sits at offset 8.
    /// </summary>
    internal unsafe static PublicDocMockVariant* AssignPublicDocMockDataError(PublicDocMockVariant* s, IGalretiaErrorUniquePtr* _Obj) {
        if (*((sbyte*)s + 8) == 1) {   // index
            var t = *((GalretiaUtils.IGalretiaError**)_Obj + 0);   // ptr
            *((GalretiaUtils.IGalretiaError**)_Obj + 0) = ((GalretiaUtils.IGalretiaError*)0);   // ptr
            ResetErrorPointer(((IGalretiaErrorUniquePtr*)s), t);
        }
        else {
            DestroyPublicDocMockDataCase(((PublicDocMockVariantBase*)s));
            *((sbyte*)s + 8) = -1;   // index
            jdi(s, _Obj);
        }
        return s;
    }

    internal unsafe static PublicDocMockVariant* ConstructPublicDocMockDataFromError(PublicDocMockVariant* s, IGalretiaErrorUniquePtr* _Obj) {
        var _Tag = cpg;
        ConstructPublicDocMockDataError(((PublicDocMockVariantBase*)s), _Tag, _Obj);
        return s;
    }

    internal unsafe static FinalizeConfigMockVariant* AssignFinalizeConfigMockDataValue(FinalizeConfigMockVariant* s, ClientHandlePtr* _Obj) {
        // Tag 0 assigns through AssignFinalizeConfigClientHandlePtr; any other tag clears the holder and marks it -1 before EmplaceFinalizeConfigMockDataValue
        // constructs the value.
        if (*((sbyte*)s + 8) == 0) {   // index
            AssignFinalizeConfigClientHandlePtr(((ClientHandlePtr*)s), _Obj);
        }
        else {
            DestroyFinalizeConfigMockDataCase(((FinalizeConfigMockVariantBase*)s));
            *((sbyte*)s + 8) = -1;   // index
            EmplaceFinalizeConfigMockDataValue(s, _Obj);
        }
        return s;
    }

    internal unsafe static FinalizeConfigMockData* ivg(FinalizeConfigMockData* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Error assignment for FinalizeConfig holders: index 1 at offset 8 means the holder already
    /// holds an error, which is swapped in place. Otherwise jdl constructs the error after the old
    /// case is destroyed.
    /// </summary>
    internal unsafe static FinalizeConfigMockVariant* ivh(FinalizeConfigMockVariant* s, IGalretiaErrorUniquePtr* _Obj) {
        if (*((sbyte*)s + 8) == 1) {   // index
            var t = *((GalretiaUtils.IGalretiaError**)_Obj + 0);   // ptr
            *((GalretiaUtils.IGalretiaError**)_Obj + 0) = ((GalretiaUtils.IGalretiaError*)0);   // ptr
            ResetErrorPointer(((IGalretiaErrorUniquePtr*)s), t);
        }
        else {
            DestroyFinalizeConfigMockDataCase(((FinalizeConfigMockVariantBase*)s));
            *((sbyte*)s + 8) = -1;   // index
            jdl(s, _Obj);
        }
        return s;
    }

    internal unsafe static FinalizeConfigMockVariant* ConstructFinalizeConfigMockDataFromError(FinalizeConfigMockVariant* s, IGalretiaErrorUniquePtr* _Obj) {
        var _Tag = cpg;
        ConstructFinalizeConfigMockDataError(((FinalizeConfigMockVariantBase*)s), _Tag, _Obj);
        return s;
    }

    internal unsafe static SettingMockData* ivk(SettingMockData* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Setting holders keep the index at offset 32, and index 3 is the error case. The flag, number
    /// and string settings take indices 0, 1 and 2.
    /// </summary>
    internal unsafe static SettingMockVariant* AssignSettingMockDataError(SettingMockVariant* s, IGalretiaErrorUniquePtr* _Obj) {
        if (*((sbyte*)s + 32) == 3) {   // index
            var t = *((GalretiaUtils.IGalretiaError**)_Obj + 0);   // ptr
            *((GalretiaUtils.IGalretiaError**)_Obj + 0) = ((GalretiaUtils.IGalretiaError*)0);   // ptr
            ResetErrorPointer(((IGalretiaErrorUniquePtr*)s), t);
        }
        else {
            DestroySettingMockDataCase(((SettingMockVariantBase*)s));
            *((sbyte*)s + 32) = -1;   // index
            jdo(s, _Obj);
        }
        return s;
    }

    /// <summary>
    /// True only when the Setting holder's index byte is 0 (flag setting). A holder marked -1 gives
    /// false here and in the other Setting index tests.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool HoldsFlagSetting(SettingMockVariant* _Var) {
        return (*((sbyte*)_Var + 32) == 0);   // index
    }

    internal unsafe static FlagSettingResult* ConstructFlagSettingResultFromValue(FlagSettingResult* s, MeldeTo.FlagSetting* _Obj) {
        ConstructFlagSettingResultValue(((FlagSettingResultLayer*)s), ciw, _Obj);
        return s;
    }

    /// <summary>
    /// True when the Setting holder holds an error (index 3).
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ivq(SettingMockVariant* _Var) {
        return (*((sbyte*)_Var + 32) == 3);   // index
    }

    internal unsafe static FlagSettingResult* ConstructFlagSettingResultFromError(FlagSettingResult* s, IGalretiaErrorUniquePtr* _Obj) {
        var _Tag = cpg;
        jxq(((afi*)s), _Tag, _Obj);
        return s;
    }

    /// <summary>
    /// True when the Setting holder holds a number setting (index 1).
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ivt(SettingMockVariant* _Var) {
        return (*((sbyte*)_Var + 32) == 1);   // index
    }

    internal unsafe static NumberSettingResult* ConstructNumberSettingResultFromValue(NumberSettingResult* s, MeldeTo.NumberSetting* _Obj) {
        ConstructNumberSettingResultValue(((NumberSettingResultLayer*)s), ciw, _Obj);
        return s;
    }

    internal unsafe static NumberSettingResult* ConstructNumberSettingResultFromError(NumberSettingResult* s, IGalretiaErrorUniquePtr* _Obj) {
        var _Tag = cpg;
        jxs(((agh*)s), _Tag, _Obj);
        return s;
    }

    /// <summary>
    /// True when the Setting holder holds a string setting (index 2).
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ivw(SettingMockVariant* _Var) {
        return (*((sbyte*)_Var + 32) == 2);   // index
    }

    /// <summary>
    /// Builds the value case of a StringSettingResult with tag ciw. The Flag and Number versions
    /// above pass ciw directly.
    /// </summary>
    internal unsafe static StringSettingResult* ConstructStringSettingResultFromValue(StringSettingResult* s, MeldeTo.StringSetting* _Obj) {
        var _Tag = ciw;
        jxt(((agg*)s), _Tag, _Obj);
        return s;
    }

    internal unsafe static StringSettingResult* ConstructStringSettingResultFromError(StringSettingResult* s, IGalretiaErrorUniquePtr* _Obj) {
        var _Tag = cpg;
        jxu(((agg*)s), _Tag, _Obj);
        return s;
    }

    internal unsafe static DiscoveryMockVariant* ForwardDiscoveryMockVariant(DiscoveryMockVariant* _Arg) {
        return _Arg;
    }

    internal unsafe static DiscoveryMockVariant* ConstructDiscoveryMockDataFromValue(DiscoveryMockVariant* s, ClientHandleResponseTuple* _Obj) {
        var _Tag = ciw;
        ConstructDiscoveryMockDataValue(((DiscoveryMockVariantBase*)s), _Tag, _Obj);
        return s;
    }

    internal unsafe static PublicDocMockVariant* ForwardPublicDocMockVariant(PublicDocMockVariant* _Arg) {
        return _Arg;
    }

    internal unsafe static PublicDocMockVariant* ConstructPublicDocMockDataFromValue(PublicDocMockVariant* s, PublicDocumentResponsePtr* _Obj) {
        var _Tag = ciw;
        ConstructPublicDocMockDataValue(((PublicDocMockVariantBase*)s), _Tag, _Obj);
        return s;
    }

    internal unsafe static FinalizeConfigMockVariant* ConstructFinalizeConfigMockDataFromValue(FinalizeConfigMockVariant* s, ClientHandlePtr* _Obj) {
        var _Tag = ciw;
        ConstructFinalizeConfigMockDataValue(((FinalizeConfigMockVariantBase*)s), _Tag, _Obj);
        return s;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool HoldsFinalizeConfigError(FinalizeConfigMockVariant* _Var) {
        return (*((sbyte*)_Var + 8) == 1);   // index
    }

    /// <summary>
    /// Calls inj on every 60-byte AsyncFetchPublicDocumentCall in [_First, _Last). _Al is not used.
    /// The loop only stops on equality, so _Last must be reachable from _First in whole 60-byte
    /// steps.
    /// </summary>
    internal unsafe static void iwo(AsyncFetchPublicDocumentCall* _First, AsyncFetchPublicDocumentCall* _Last, boy* _Al) {
        if (_First != _Last) {
            do {
                inj(_First);
                _First = (AsyncFetchPublicDocumentCall*)((byte*)_First + 60);
            } while (_First != _Last);
        }
    }

    /// <summary>
    /// Appends t to the PublicDoc call vector. When last (slot 1) differs from end (slot 2) there
    /// is spare capacity and jet handles it. Otherwise jeu gets the current last pointer value.
    /// </summary>
    internal unsafe static AsyncFetchPublicDocumentCall* iwp(bnh* s, AsyncFetchPublicDocumentCall* t) {
        uint _Oldsize = (uint)(*((int*)s + 1));   // last
        if ((int)_Oldsize != *((int*)s + 2)) {   // end
            return jet(s, t);
        }
        else {
            int __formal = (int)_Oldsize;
            return jeu(s, __formal, t);
        }
    }

    /// <summary>
    /// Both overloads leave the vector empty with null first, last and end, and they ignore the
    /// allocator argument.
    /// </summary>
    internal unsafe static bpk* iwq(bpk* s, _One_then_variadic_args_t __unnamed000, boy* _Val1) {
        *((int*)s + 0) = 0;   // first
        *((int*)s + 1) = 0;   // last
        *((int*)s + 2) = 0;   // end
        return s;
    }

    internal unsafe static bpk* iws(bpk* s, _Zero_then_variadic_args_t __unnamed000) {
        *((int*)s + 0) = 0;   // first
        *((int*)s + 1) = 0;   // last
        *((int*)s + 2) = 0;   // end
        return s;
    }

    /// <summary>
    /// Same append split as iwp, for the Discovery call vector (36-byte elements, see jay).
    /// </summary>
    internal unsafe static AsyncFetchDiscoveryDocumentCall* iwu(bng* s, AsyncFetchDiscoveryDocumentCall* t) {
        uint _Oldsize = (uint)(*((int*)s + 1));   // last
        if ((int)_Oldsize != *((int*)s + 2)) {   // end
            return jfc(s, t);
        }
        else {
            int __formal = (int)_Oldsize;
            return jfd(s, __formal, t);
        }
    }

    internal unsafe static bpl* iwv(bpl* s, _One_then_variadic_args_t __unnamed000, bpa* _Val1) {
        *((int*)s + 0) = 0;   // first
        *((int*)s + 1) = 0;   // last
        *((int*)s + 2) = 0;   // end
        return s;
    }

    internal unsafe static bpl* iwx(bpl* s, _Zero_then_variadic_args_t __unnamed000) {
        *((int*)s + 0) = 0;   // first
        *((int*)s + 1) = 0;   // last
        *((int*)s + 2) = 0;   // end
        return s;
    }

    internal unsafe static DelayedCallback* iwy(DelayedCallback* _Arg) {
        return _Arg;
    }

    internal unsafe static bpy* iwz(bpy* s, bpd* A_0) {
        return s;
    }

    /// <summary>
    /// Exchange: stores the new proxy pointer into *_Val and returns the previous one for the
    /// caller to release.
    /// </summary>
    internal unsafe static _Container_proxy* ixa(_Container_proxy** _Val, void** _New_val) {
        var _Old_val = (_Container_proxy*)*((int*)_Val + 0);
        *((int*)_Val + 0) = *((int*)_New_val + 0);
        return ((_Container_proxy*)_Old_val);
    }

    /// <summary>
    /// Frees an 8-byte proxy, the size that izi allocates per element.
    /// </summary>
    internal unsafe static void ixb(bpy* _Al, _Container_proxy* _Ptr) {
        delete(((void*)_Ptr), (uint)(8));
        return;
    }

    /// <summary>
    /// Zeroes all five slots of the deque header. izp does the same for bpc.
    /// </summary>
    internal unsafe static bpm* ixc(bpm* s, _Zero_then_variadic_args_t __unnamed000) {
        *((int*)s + 0) = 0;
        *((int*)s + 1) = 0;
        *((int*)s + 2) = 0;
        *((int*)s + 3) = 0;
        *((int*)s + 4) = 0;
        return s;
    }

    /// <summary>
    /// Allocates one proxy through izi and stores it in the container's slot 0. The proxy's slot 0
    /// points back to the container and slot 1 is cleared.
    /// </summary>
    internal unsafe static void ixd(_Container_base12* s, bpy* _Al) {
        var _Mynode = izi(_Al, (uint)(1));
        *((int*)_Mynode + 0) = (int)s;
        *((int*)_Mynode + 1) = 0;
        *((int*)s + 0) = (int)_Mynode;
        *((int*)_Mynode + 0) = (int)s;
    }

    internal unsafe static SettingMockValue* ForwardSettingMockEntry(SettingMockValue* _Val) {
        return _Val;
    }

    internal unsafe static DiscoveryMockValue* ForwardDiscoveryMockEntry(DiscoveryMockValue* _Val) {
        return _Val;
    }

    internal unsafe static PublicDocMockValue* ForwardPublicDocMockEntry(PublicDocMockValue* _Val) {
        return _Val;
    }

    internal unsafe static FinalizeConfigMockValue* ForwardFinalizeConfigMockEntry(FinalizeConfigMockValue* _Val) {
        return _Val;
    }

    /// <summary>
    /// Runs the cleanup of the member at byte 8 of the callback through hkq without freeing the
    /// 48-byte record. iys is the variant that can also free it.
    /// </summary>
    internal unsafe static void DestroyDelayedCallback(bpd* __unnamed000, DelayedCallback* _Ptr) {
        var _Obj = (avp*)((byte*)_Ptr + 8);
        hkq(((axk*)_Obj));
        return;
    }

    internal unsafe static SettingMockTreeImpl* ForwardSettingTreeData(SettingMockTreeImpl* _Val) {
        return _Val;
    }

    /// <summary>
    /// Zeroes the two tree slots (head, count). The comparator argument and the tag copy are not
    /// stored, so ConstructDiscoveryMockTree-style builders must still buy a head node afterwards.
    /// </summary>
    internal unsafe static SettingMockTreeCompressedPair* ConstructSettingTreeCompressedPair(SettingMockTreeCompressedPair* s, _One_then_variadic_args_t __unnamed000, StringLess* _Val1, _Zero_then_variadic_args_t* __param_3) {
        var __formal = *__param_3;
        *((int*)s + 0) = 0;
        *((int*)s + 1) = 0;
        return s;
    }

    internal unsafe static SettingMockVariantBase* ForwardSettingMockVariant(SettingMockVariantBase* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// The visitor receives _Idx + 1 so that every case index shifts up by one. Because the
    /// arithmetic is unsigned, an index of 0xFFFFFFFF (the -1 valueless mark) becomes 0 and index 0
    /// becomes 1.
    /// </summary>
    internal unsafe static void VisitSettingMockDataMove(uint _Idx, SettingMockVariantStorage* _Obj, SettingMockMoveVisitor* _Func) {
        var __formal = _Idx + 1;
        jgp(__formal, _Func, _Obj);
        return;
    }

    /// <summary>
    /// Same +1 shift as the move visitor, here dispatching the destroy visitor for Setting holders.
    /// </summary>
    internal unsafe static void VisitSettingMockDataDestroy(uint _Idx, SettingMockVariantStorage* _Obj, std.SettingMockDestroyScope.DestroyLambdaScope.SettingMockDestroyVisitor* _Func) {
        var __formal = _Idx + 1;
        VisitDestroySettingMockDataCase(__formal, _Func, _Obj);
        return;
    }

    internal unsafe static FinalizeConfigMockTreeImpl* ForwardFinalizeConfigTreeData(FinalizeConfigMockTreeImpl* _Val) {
        return _Val;
    }

    internal unsafe static FinalizeConfigMockTreeCompressedPair* ConstructFinalizeConfigTreeCompressedPair(FinalizeConfigMockTreeCompressedPair* s, _One_then_variadic_args_t __unnamed000, StringLess* _Val1, _Zero_then_variadic_args_t* __param_3) {
        var __formal = *__param_3;
        *((int*)s + 0) = 0;
        *((int*)s + 1) = 0;
        return s;
    }

    internal unsafe static PublicDocMockTreeImpl* ForwardPublicDocTreeData(PublicDocMockTreeImpl* _Val) {
        return _Val;
    }

    internal unsafe static PublicDocMockTreeCompressedPair* ConstructPublicDocTreeCompressedPair(PublicDocMockTreeCompressedPair* s, _One_then_variadic_args_t __unnamed000, StringLess* _Val1, _Zero_then_variadic_args_t* __param_3) {
        var __formal = *__param_3;
        *((int*)s + 0) = 0;
        *((int*)s + 1) = 0;
        return s;
    }

    /// <summary>
    /// PublicDoc move visit with the same +1 index shift.
    /// </summary>
    internal unsafe static void VisitPublicDocMockDataMove(uint _Idx, PublicDocMockVariantStorage* _Obj, PublicDocMockMoveVisitor* _Func) {
        var __formal = _Idx + 1;
        jgr(__formal, _Func, _Obj);
        return;
    }

    internal unsafe static DiscoveryMockTreeImpl* ForwardDiscoveryTreeData(DiscoveryMockTreeImpl* _Val) {
        return _Val;
    }

    internal unsafe static DiscoveryMockTreeCompressedPair* ConstructDiscoveryTreeCompressedPair(DiscoveryMockTreeCompressedPair* s, _One_then_variadic_args_t __unnamed000, StringLess* _Val1, _Zero_then_variadic_args_t* __param_3) {
        var __formal = *__param_3;
        *((int*)s + 0) = 0;
        *((int*)s + 1) = 0;
        return s;
    }

    /// <summary>
    /// Discovery move visit with the same +1 index shift.
    /// </summary>
    internal unsafe static void VisitDiscoveryMockDataMove(uint _Idx, DiscoveryMockVariantStorage* _Obj, DiscoveryMockMoveVisitor* _Func) {
        var __formal = _Idx + 1;
        jgs(__formal, _Func, _Obj);
        return;
    }

    internal unsafe static void iyk(DelayedCallback** _Obj) {
    }

    internal unsafe static DelayedCallbackMapAllocator* ConvertCallbackAllocatorToMapAllocator(DelayedCallbackMapAllocator* s, bpd* A_0) {
        return s;
    }

    internal unsafe static DelayedCallback* iym(DelayedCallback* _Ptr) {
        return _Ptr;
    }

    /// <summary>
    /// The head node links to itself in all three link slots, so an empty tree's head acts as both
    /// ends. Bytes 12 and 13 are set to 1. The node is 76 bytes, taken from izu.
    /// </summary>
    internal unsafe static SettingMockNode* BuySettingTreeHeadNode(SettingMockNodeAllocator* _Al) {
        SettingMockNode* _Head = izu(_Al, (uint)(1));
        *((int*)_Head + 0) = (int)_Head;
        *((int*)_Head + 1) = (int)_Head;
        *((int*)_Head + 2) = (int)_Head;
        *((sbyte*)_Head + 12) = 1;
        *((sbyte*)_Head + 13) = 1;
        return _Head;
    }

    internal unsafe static FinalizeConfigMockNode* BuyFinalizeConfigTreeHeadNode(FinalizeConfigMockNodeAllocator* _Al) {
        // This builds the same self-linked sentinel as BuySettingTreeHeadNode, using 52-byte nodes from AllocateFinalizeConfigTreeNodes.
        FinalizeConfigMockNode* _Head = AllocateFinalizeConfigTreeNodes(_Al, (uint)(1));
        *((int*)_Head + 0) = (int)_Head;
        *((int*)_Head + 1) = (int)_Head;
        *((int*)_Head + 2) = (int)_Head;
        *((sbyte*)_Head + 12) = 1;
        *((sbyte*)_Head + 13) = 1;
        return _Head;
    }

    internal unsafe static PublicDocMockNode* BuyPublicDocTreeHeadNode(PublicDocMockNodeAllocator* _Al) {
        // This is a self-linked sentinel again, built from 52-byte nodes allocated by AllocatePublicDocTreeNodes.
        PublicDocMockNode* _Head = AllocatePublicDocTreeNodes(_Al, (uint)(1));
        *((int*)_Head + 0) = (int)_Head;
        *((int*)_Head + 1) = (int)_Head;
        *((int*)_Head + 2) = (int)_Head;
        *((sbyte*)_Head + 12) = 1;
        *((sbyte*)_Head + 13) = 1;
        return _Head;
    }

    /// <summary>
    /// Discovery head nodes are 60 bytes, allocated by jag and released with the same size by jaq.
    /// </summary>
    internal unsafe static DiscoveryMockNode* BuyDiscoveryTreeHeadNode(DiscoveryMockNodeAllocator* _Al) {
        DiscoveryMockNode* _Head = jag(_Al, (uint)(1));
        *((int*)_Head + 0) = (int)_Head;
        *((int*)_Head + 1) = (int)_Head;
        *((int*)_Head + 2) = (int)_Head;
        *((sbyte*)_Head + 12) = 1;
        *((sbyte*)_Head + 13) = 1;
        return _Head;
    }

    internal unsafe static MeldeTo.StringSetting* AssignStringSetting(MeldeTo.StringSetting* s, MeldeTo.StringSetting* A_0) {
        // The base part is copied by AssignNarrowString, and after it the two flag bytes at 24 and 25 and the int
        // at offset 28 are copied separately.
        AssignNarrowString(((NarrowString*)s), ((NarrowString*)A_0));
        *((byte*)s + 24) = *((byte*)A_0 + 24);
        *((byte*)s + 25) = *((byte*)A_0 + 25);
        *((int*)s + 7) = *((int*)A_0 + 7);
        return s;
    }

    /// <summary>
    /// Always runs hkq on the member at byte 8. The 48-byte record is freed only when bit 0 of
    /// _Flags is set: flags 1 frees it, flags 0 leaves the memory to the caller. s is returned
    /// either way.
    /// </summary>
    internal unsafe static void* iys(DelayedCallback* s, uint _Flags) {
        var _Obj = ((avp*)((byte*)s + 8));
        hkq(((axk*)_Obj));
        if (((_Flags & 1)) != 0) {
            delete(((void*)s), (uint)(48));
        }
        return ((void*)s);
    }

    /// <summary>
    /// Takes the pending node out of slot 1 and zeroes the slot, so a later jaq on the same holder
    /// finds 0 and does not delete the node that was handed out. The three Release helpers below
    /// work the same way.
    /// </summary>
    internal unsafe static DiscoveryMockNode* iyu(bqm* s) {
        var t = (uint)(*((int*)s + 1));
        *((int*)s + 1) = 0;
        return (DiscoveryMockNode*)t;
    }

    internal unsafe static PublicDocMockNode* ReleasePublicDocTempNode(bqo* s) {
        var t = (uint)(*((int*)s + 1));
        *((int*)s + 1) = 0;
        return (PublicDocMockNode*)t;
    }

    internal unsafe static FinalizeConfigMockNode* ReleaseFinalizeConfigTempNode(bqq* s) {
        var t = (uint)(*((int*)s + 1));
        *((int*)s + 1) = 0;
        return (FinalizeConfigMockNode*)t;
    }

    internal unsafe static SettingMockNode* ReleaseSettingTempNode(bqs* s) {
        var t = (uint)(*((int*)s + 1));
        *((int*)s + 1) = 0;
        return (SettingMockNode*)t;
    }

    /// <summary>
    /// Slot 0 of the guard holds the vector, and a zero value means there is nothing to tidy.
    /// </summary>
    internal unsafe static void DestroyDiscoveryCallQueueGuard(DiscoveryCallVectorGuard* s) {
        var t = (uint)(*((int*)s + 0));
        if (t != 0) {
            TidyFetchDiscoveryDocumentCallVector(t);
        }
        return;
    }

    internal unsafe static void DestroyPublicDocCallQueueGuard(PublicDocCallVectorGuard* s) {
        var t = (uint)(*((int*)s + 0));
        if (t != 0) {
            iri(t);
        }
        return;
    }

    /// <summary>
    /// Stores the raw error pointer in slot 0. No ownership check is done here.
    /// </summary>
    internal unsafe static GalretiaErrorTempOwner* ConstructGalretiaErrorUniquePtr(GalretiaErrorTempOwner* s, GalretiaUtils.GalretiaError* _Ptr_) {
        *((int*)s + 0) = (int)_Ptr_;   // val
        return s;
    }

    /// <summary>
    /// The count limit 0x1FFFFFFF is the largest count whose size at 8 bytes per proxy fits in 32
    /// bits (0x1FFFFFFF * 8 = 0xFFFFFFF8). Larger counts go to dav.
    /// </summary>
    internal unsafe static _Container_proxy* izi(bpy* s, uint _Count) {
        if (_Count > 0x1FFFFFFF) {
            dav();
        }
        var _Size_bytes = (uint)(_Count * 8);
        void* _Allocated_ptr;
        // A count of 0 gives a null pointer without calling either allocator.
        if (_Size_bytes == 0) {
            _Allocated_ptr = ((void*)0);
        }
        else if (_Size_bytes >= 4096) {
            _Allocated_ptr = dee(_Size_bytes);
        }
        else {
            _Allocated_ptr = @new(_Size_bytes);
        }
        return ((_Container_proxy*)_Allocated_ptr);
    }

    internal unsafe static PublicDocCallVectorImpl* ConstructPublicDocCallQueueData(PublicDocCallVectorImpl* s) {
        *((int*)s + 0) = 0;   // first
        *((int*)s + 1) = 0;   // last
        *((int*)s + 2) = 0;   // end
        return s;
    }

    internal unsafe static void izk(bnh* s, uint _Newcapacity) {
        // A capacity above jaw's maximum of 71582788 throws before anything is allocated.
        if (_Newcapacity > jaw(s)) {
            ThrowWideStringVectorTooLong();
        }
        jav(s, _Newcapacity);
        return;
    }

    internal unsafe static boy* isu(boy* s) {
        return s;
    }

    internal unsafe static DiscoveryCallVectorImpl* ConstructDiscoveryCallQueueData(DiscoveryCallVectorImpl* s) {
        *((int*)s + 0) = 0;   // first
        *((int*)s + 1) = 0;   // last
        *((int*)s + 2) = 0;   // end
        return s;
    }

    /// <summary>
    /// Discovery counterpart of izk: the limit is jaz (119304647, the largest count of 36-byte
    /// calls whose size fits in 32 bits), and jay does the allocation.
    /// </summary>
    internal unsafe static void izm(bng* s, uint _Newcapacity) {
        if (_Newcapacity > jaz(s)) {
            ThrowWideStringVectorTooLong();
        }
        jay(s, _Newcapacity);
        return;
    }

    internal unsafe static bpa* isv(bpa* s) {
        return s;
    }

    /// <summary>
    /// Same mask as ity, but applied to the deque itself: map size 4 and _Off 6 give 3 &amp; 6 = 2.
    /// </summary>
    internal unsafe static int GetCallbackDequeBlock(bnu* s, uint _Off) {
        return ((*((int*)s + 2) - 1) & (int)_Off);
    }

    internal unsafe static bpc* izp(bpc* s) {
        *((int*)s + 0) = 0;
        *((int*)s + 1) = 0;
        *((int*)s + 2) = 0;
        *((int*)s + 3) = 0;
        *((int*)s + 4) = 0;
        return s;
    }

    /// <summary>
    /// The limit 89478485 is the largest count of 48-byte callbacks whose size fits in 32 bits
    /// (89478485 * 48 = 4294967280). jbb reports the same maximum.
    /// </summary>
    internal unsafe static DelayedCallback* izq(bpd* s, uint _Count) {
        if (_Count > 89478485) {
            dav();
        }
        var _Size_bytes = (uint)(_Count * 48);
        void* _Allocated_ptr;
        if (_Size_bytes == 0) {
            _Allocated_ptr = ((void*)0);
        }
        else if (_Size_bytes >= 4096) {
            _Allocated_ptr = dee(_Size_bytes);
        }
        else {
            _Allocated_ptr = @new(_Size_bytes);
        }
        return ((DelayedCallback*)_Allocated_ptr);
    }

    internal unsafe static bpd* izr(bpd* s) {
        return s;
    }

    internal unsafe static SettingMockTreeImpl* GetConstSettingTreeData(bnv* s) {
        return ((SettingMockTreeImpl*)s);
    }

    /// <summary>
    /// Calls deo when the element count in slot 1 already equals the maximum jbe reports, so an
    /// insert cannot push the count past 56512727.
    /// </summary>
    internal unsafe static void izt(bnv* s) {
        if ((int)jbe(s) == *((int*)s + 1)) {
            deo();
        }
    }

    /// <summary>
    /// The limit 56512727 gives 56512727 * 76 = 4294967252 bytes, the largest count of 76-byte
    /// Setting nodes that fits in 32 bits.
    /// </summary>
    internal unsafe static SettingMockNode* izu(SettingMockNodeAllocator* s, uint _Count) {
        if (_Count > 56512727) {
            dav();
        }
        var _Size_bytes = (uint)(_Count * 76);
        void* _Allocated_ptr;
        if (_Size_bytes == 0) {
            _Allocated_ptr = ((void*)0);
        }
        else if (_Size_bytes >= 4096) {
            _Allocated_ptr = dee(_Size_bytes);
        }
        else {
            _Allocated_ptr = @new(_Size_bytes);
        }
        return ((SettingMockNode*)_Allocated_ptr);
    }

    /// <summary>
    /// Destroys whatever case the Setting holder has and marks it -1. After this, every Holds-style
    /// test returns false until a new case is set.
    /// </summary>
    internal unsafe static void ResetSettingMockData(SettingMockVariantBase* s) {
        DestroySettingMockDataCase(s);
        *((sbyte*)s + 32) = -1;   // index
    }

    internal unsafe static FinalizeConfigMockTreeImpl* GetConstFinalizeConfigTreeData(FinalizeConfigMockTree* s) {
        return ((FinalizeConfigMockTreeImpl*)s);
    }

    /// <summary>
    /// Same growth guard for the FinalizeConfig tree, using jbi as the maximum.
    /// </summary>
    internal unsafe static void CheckFinalizeConfigTreeCanGrow(FinalizeConfigMockTree* s) {
        if ((int)jbi(s) == *((int*)s + 1)) {
            deo();
        }
    }

    /// <summary>
    /// The limit 82595524 gives 82595524 * 52 = 4294967248, the largest count of 52-byte nodes that
    /// fits in 32 bits.
    /// </summary>
    internal unsafe static FinalizeConfigMockNode* AllocateFinalizeConfigTreeNodes(FinalizeConfigMockNodeAllocator* s, uint _Count) {
        if (_Count > 82595524) {
            dav();
        }
        var _Size_bytes = (uint)(_Count * 52);
        void* _Allocated_ptr;
        if (_Size_bytes == 0) {
            _Allocated_ptr = ((void*)0);
        }
        else if (_Size_bytes >= 4096) {
            _Allocated_ptr = dee(_Size_bytes);
        }
        else {
            _Allocated_ptr = @new(_Size_bytes);
        }
        return ((FinalizeConfigMockNode*)_Allocated_ptr);
    }

    internal unsafe static PublicDocMockTreeImpl* GetConstPublicDocTreeData(PublicDocMockTree* s) {
        return ((PublicDocMockTreeImpl*)s);
    }

    internal unsafe static void CheckPublicDocTreeCanGrow(PublicDocMockTree* s) {
        if ((int)jbl(s) == *((int*)s + 1)) {
            deo();
        }
    }

    internal unsafe static PublicDocMockNode* AllocatePublicDocTreeNodes(PublicDocMockNodeAllocator* s, uint _Count) {
        // This has the same 52-byte element limit as AllocateFinalizeConfigTreeNodes, and it has to change together with the
        // 52-byte release in jar.
        if (_Count > 82595524) {
            dav();
        }
        var _Size_bytes = (uint)(_Count * 52);
        void* _Allocated_ptr;
        if (_Size_bytes == 0) {
            _Allocated_ptr = ((void*)0);
        }
        else if (_Size_bytes >= 4096) {
            _Allocated_ptr = dee(_Size_bytes);
        }
        else {
            _Allocated_ptr = @new(_Size_bytes);
        }
        return ((PublicDocMockNode*)_Allocated_ptr);
    }

    internal unsafe static void ResetPublicDocMockData(PublicDocMockVariantBase* s) {
        DestroyPublicDocMockDataCase(s);
        *((sbyte*)s + 8) = -1;   // index
    }

    internal unsafe static DiscoveryMockTreeImpl* GetConstDiscoveryTreeData(DiscoveryMockTree* s) {
        return ((DiscoveryMockTreeImpl*)s);
    }

    /// <summary>
    /// Same growth guard for the Discovery tree, using jbp as the maximum.
    /// </summary>
    internal unsafe static void CheckDiscoveryTreeCanGrow(DiscoveryMockTree* s) {
        if ((int)jbp(s) == *((int*)s + 1)) {
            deo();
        }
    }

    /// <summary>
    /// The limit 71582788 gives 71582788 * 60 = 4294967280 bytes for 60-byte Discovery nodes. jaw
    /// uses the same number for 60-byte PublicDoc calls.
    /// </summary>
    internal unsafe static DiscoveryMockNode* jag(DiscoveryMockNodeAllocator* s, uint _Count) {
        if (_Count > 71582788) {
            dav();
        }
        var _Size_bytes = (uint)(_Count * 60);
        void* _Allocated_ptr;
        if (_Size_bytes == 0) {
            _Allocated_ptr = ((void*)0);
        }
        else if (_Size_bytes >= 4096) {
            _Allocated_ptr = dee(_Size_bytes);
        }
        else {
            _Allocated_ptr = @new(_Size_bytes);
        }
        return ((DiscoveryMockNode*)_Allocated_ptr);
    }

    internal unsafe static void ResetDiscoveryMockData(DiscoveryMockVariantBase* s) {
        DestroyDiscoveryMockDataCase(s);
        *((sbyte*)s + 16) = -1;   // index
    }

    /// <summary>
    /// These four wrappers forward to the matching delete helper: jaj uses jaq (60), jak uses jar
    /// (52), jal uses jas (52), jam uses jat (76).
    /// </summary>
    internal unsafe static void jaj(bqz* s) {
        jaq(((bqm*)s));
    }

    internal unsafe static void jak(bra* s) {
        jar(((bqo*)s));
    }

    internal unsafe static void jal(brb* s) {
        jas(((bqq*)s));
    }

    internal unsafe static void jam(brc* s) {
        jat(((bqs*)s));
    }

    internal unsafe static void jao(bqv* s) {
    }

    internal unsafe static _Container_base12* jap(_Container_base12* s) {
        *((int*)s + 0) = 0;
        return s;
    }

    /// <summary>
    /// Deletes the pending Discovery node in slot 1 with the 60-byte size used by jag. It does
    /// nothing if the node was released first.
    /// </summary>
    internal unsafe static void jaq(bqm* s) {
        var t = (uint)(*((int*)s + 1));
        if (t != 0) {
            delete(((void*)t), (uint)(60));
        }
    }

    /// <summary>
    /// Deletes the pending PublicDoc node with the 52-byte size used by AllocatePublicDocTreeNodes.
    /// </summary>
    internal unsafe static void jar(bqo* s) {
        var t = (uint)(*((int*)s + 1));
        if (t != 0) {
            delete(((void*)t), (uint)(52));
        }
    }

    /// <summary>
    /// Deletes the pending FinalizeConfig node with the 52-byte size used by
    /// AllocateFinalizeConfigTreeNodes.
    /// </summary>
    internal unsafe static void jas(bqq* s) {
        var t = (uint)(*((int*)s + 1));
        if (t != 0) {
            delete(((void*)t), (uint)(52));
        }
    }

    /// <summary>
    /// Deletes the pending Setting node with the 76-byte size used by izu.
    /// </summary>
    internal unsafe static void jat(bqs* s) {
        var t = (uint)(*((int*)s + 1));
        if (t != 0) {
            delete(((void*)t), (uint)(76));
        }
    }

    /// <summary>
    /// Gives an empty vector fresh storage: first and last both point at the new block, and end is
    /// 60 bytes per element past it. For example, capacity 4 at address 1000 gives end 1240. Any
    /// storage the vector held before is not freed here.
    /// </summary>
    internal unsafe static void jav(bnh* s, uint _Newcapacity) {
        var t = jki(((boy*)s), _Newcapacity);
        *((int*)s + 0) = (int)t;   // first
        *((int*)s + 1) = (int)t;   // last
        *((int*)s + 2) = (int)((int)_Newcapacity * 60 + ((int)t));   // end
    }

    /// <summary>
    /// Maximum element count for the 60-byte PublicDoc call vector, which izk checks before
    /// growing.
    /// </summary>
    internal unsafe static uint jaw(bnh* s) {
        return 71582788;
    }

    /// <summary>
    /// Same as jav with 36-byte elements: capacity 4 at address 1000 gives end 1144.
    /// </summary>
    internal unsafe static void jay(bng* s, uint _Newcapacity) {
        var t = jkm(((bpa*)s), _Newcapacity);
        *((int*)s + 0) = (int)t;   // first
        *((int*)s + 1) = (int)t;   // last
        *((int*)s + 2) = (int)((int)_Newcapacity * 36 + ((int)t));   // end
    }

    /// <summary>
    /// Maximum count of 36-byte Discovery calls whose total size fits in 32 bits.
    /// </summary>
    internal unsafe static uint jaz(bng* s) {
        return 119304647;
    }

    /// <summary>
    /// Maximum DelayedCallback count, the same limit that izq enforces.
    /// </summary>
    internal unsafe static uint jbb(bnu* s) {
        return 89478485;
    }

    /// <summary>
    /// Maximum Setting tree size, the same limit that izu enforces and that izt compares against.
    /// </summary>
    internal unsafe static uint jbe(bnv* s) {
        return 56512727;
    }

    /// <summary>
    /// Truncates the index to a signed byte at offset 32, so 0xFFFFFFFF is stored as -1 and 3 as 3.
    /// </summary>
    internal unsafe static void SetSettingMockDataIndex(SettingMockVariantBase* s, uint _Idx) {
        *((sbyte*)s + 32) = (sbyte)(_Idx);
    }
}
