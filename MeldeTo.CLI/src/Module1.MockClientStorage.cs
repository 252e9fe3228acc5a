/*
 * Supplies the low-level container plumbing behind several mock lookup maps, vectors of pending
 * fetch calls and delayed-callback storage. Fixed maximum sizes here agree with the node and
 * element sizes used elsewhere: the byte-size guards (jhj, jhs, jhw), the in-place appends (jet,
 * jfc) and the delete calls in the node deallocators. Tree erase routines walk a subtree and free
 * each node through a per-tree release helper, stopping at the nil sentinel. Range guards follow a
 * set order: jin/jiq start an empty range, construction extends _Mylast, jil/jio commit by moving
 * _Myfirst up, and jim/jip destroy whatever is still uncommitted. Variant-layer constructors pick
 * alternative 0 (a value) or alternative 1 (an error pointer) and hand off to a base constructor
 * at the same address.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Largest element count for this container. 82595524 * 52 = 4294967248 fits in a uint, which
    /// matches the 52-byte nodes freed by DeallocateFinalizeConfigMockNode and DeallocatePublicDocMockNode.
    /// </summary>
    internal static unsafe uint jbi(global::std.FinalizeConfigMockTree* s) => 82595524U;

    /// <summary>
    /// Same 82595524 limit as jbi, for the public-doc tree. Its nodes are also freed as 52-byte
    /// blocks, and the tree pointer is never read.
    /// </summary>
    internal static unsafe uint jbl(global::std.PublicDocMockTree* s) => 82595524U;

    /// <summary>
    /// Reinterprets both response pointers as agm so that the paired pointer-and-control-block
    /// exchange in jbz can be reused. This relies on both types sharing that two-field layout.
    /// </summary>
    internal static unsafe void SwapPublicDocumentResponsePtr(global::std.PublicDocumentResponsePtr* s, global::std.PublicDocumentResponsePtr* _Other) => jbz(
        (global::std.agm*)s,
        (global::std.agm*)_Other);

    /// <summary>
    /// 71582788 * 60 = 4294967280, which matches the 60-byte nodes freed in
    /// DeallocateDiscoveryMockNode and the count guard in jhw. The tree pointer is not read.
    /// </summary>
    internal static unsafe uint jbp(global::std.DiscoveryMockTree* s) => 71582788U;

    /// <summary>
    /// Largest count of 60-byte AsyncFetchPublicDocumentCall elements, kept in step with the limit
    /// checked in jhw.
    /// </summary>
    internal static unsafe uint jbq(global::std.boy* A_0) => 71582788U;

    /// <summary>
    /// Largest count of 36-byte AsyncFetchDiscoveryDocumentCall elements: 119304647 * 36 =
    /// 4294967292.
    /// </summary>
    internal static unsafe uint jbr(global::std.bpa* A_0) => 119304647U;

    /// <summary>
    /// Returns the same address typed as bpd, with no offset added, so the bpd view starts at the
    /// first byte of the bnu object.
    /// </summary>
    internal static unsafe global::std.bpd* kuz(global::std.bnu* s) => (global::std.bpd*)s;

    /// <summary>
    /// A fixed limit that does not depend on the argument or on any container state.
    /// </summary>
    internal static unsafe uint jbs(global::std.bpd* A_0) => 89478485U;

    /// <summary>
    /// A same-address cast: the node allocator is taken to live at offset 0 of the setting map, and
    /// no field is read.
    /// </summary>
    internal static unsafe global::std.SettingMockNodeAllocator* GetSettingMockMapNodeAllocator(global::std.bnv* s) => (global::std.SettingMockNodeAllocator*)s;

    /// <summary>
    /// Largest count of 76-byte nodes, the same limit that jhs enforces.
    /// </summary>
    internal static unsafe uint GetSettingMockNodeAllocatorMaxSize(global::std.SettingMockNodeAllocator* A_0) => 56512727U;

    /// <summary>
    /// The same zero-offset view for the finalize-config tree as for the setting map.
    /// </summary>
    internal static unsafe global::std.FinalizeConfigMockNodeAllocator* GetFinalizeConfigMockMapNodeAllocator(global::std.FinalizeConfigMockTree* s) => (global::std.FinalizeConfigMockNodeAllocator*)s;

    /// <summary>
    /// Reached through the allocator rather than the tree, but it reports the same 82595524 as jbi,
    /// so both paths agree on the 52-byte node limit.
    /// </summary>
    internal static unsafe uint GetFinalizeConfigMockNodeAllocatorMaxSize(global::std.FinalizeConfigMockNodeAllocator* A_0) => 82595524U;

    /// <summary>
    /// A zero-offset allocator view of the public-doc tree. Nothing is copied or read.
    /// </summary>
    internal static unsafe global::std.PublicDocMockNodeAllocator* GetPublicDocMockMapNodeAllocator(global::std.PublicDocMockTree* s) => (global::std.PublicDocMockNodeAllocator*)s;

    /// <summary>
    /// The same 82595524 answer as jbl, reached through the allocator.
    /// </summary>
    internal static unsafe uint GetPublicDocMockNodeAllocatorMaxSize(global::std.PublicDocMockNodeAllocator* A_0) => 82595524U;

    /// <summary>
    /// Swaps the object pointer and the control-block pointer as a pair, so each pointer stays with
    /// its own reference count. No count is incremented or decremented.
    /// </summary>
    internal static unsafe void jbz(global::std.agm* s, global::std.agm* _Right)
    {
        global::std._Ref_count_base* _Temp;

        global::MeldeTo.IGacsPublicDocumentResponse* _PtrTemp = s->_Ptr;
        s->_Ptr = _Right->_Ptr;
        _Right->_Ptr = _PtrTemp;

        // The control blocks must move together with their object pointers. If only _Ptr were
        // swapped, each object would be paired with the other one's count, and a later release
        // would drop the wrong object.
        _Temp = s->_Rep;
        s->_Rep = _Right->_Rep;
        _Right->_Rep = _Temp;
    }

    /// <summary>
    /// A zero-offset allocator view of the discovery tree.
    /// </summary>
    internal static unsafe global::std.DiscoveryMockNodeAllocator* GetDiscoveryMockMapNodeAllocator(global::std.DiscoveryMockTree* s) => (global::std.DiscoveryMockNodeAllocator*)s;

    /// <summary>
    /// The same 71582788 limit as jbp for 60-byte discovery nodes, seen from the allocator side.
    /// </summary>
    internal static unsafe uint GetDiscoveryMockNodeAllocatorMaxSize(global::std.DiscoveryMockNodeAllocator* A_0) => 71582788U;

    /// <summary>
    /// bpm is viewed as bpd at the same address, as kuz does for bnu.
    /// </summary>
    internal static unsafe global::std.bpd* kvk(global::std.bpm* s) => (global::std.bpd*)s;

    /// <summary>
    /// Returns the compressed pair's own address as the setting node allocator. No field of the
    /// pair is read.
    /// </summary>
    internal static unsafe global::std.SettingMockNodeAllocator* GetSettingMockMapPairAllocator(global::std.SettingMockTreePair* s) => (global::std.SettingMockNodeAllocator*)s;

    /// <summary>
    /// The same pair-to-allocator cast for the finalize-config tree.
    /// </summary>
    internal static unsafe global::std.FinalizeConfigMockNodeAllocator* GetFinalizeConfigMockMapPairAllocator(global::std.FinalizeConfigMockTreePair* s) => (global::std.FinalizeConfigMockNodeAllocator*)s;

    /// <summary>
    /// The same pair-to-allocator cast for the public-doc tree.
    /// </summary>
    internal static unsafe global::std.PublicDocMockNodeAllocator* GetPublicDocMockMapPairAllocator(global::std.PublicDocMockTreePair* s) => (global::std.PublicDocMockNodeAllocator*)s;

    /// <summary>
    /// The same pair-to-allocator cast for the discovery tree.
    /// </summary>
    internal static unsafe global::std.DiscoveryMockNodeAllocator* GetDiscoveryMockMapPairAllocator(global::std.DiscoveryMockTreePair* s) => (global::std.DiscoveryMockNodeAllocator*)s;

    /// <summary>
    /// Assigns the member at offset 8 first and then the base part at offset 0, and returns the
    /// destination so assignments can be chained.
    /// </summary>
    internal static unsafe global::std.ClientHandleResponseTuple* AssignDiscoveryMockValue(global::std.ClientHandleResponseTuple* s, global::std.ClientHandleResponseTuple* _Right)
    {
        // Both source and destination are offset by the same 8 bytes, so jle sees matching fields
        // in the two tuples.
        jle(
            (global::std.ts*)((byte*)s + 8),
            (global::std.ts*)((byte*)_Right + 8));

        // Casting the whole tuple to ClientHandlePtr addresses only its first 8 bytes, so this
        // assigns the leading member and leaves the part just handled by jle untouched.
        AssignDiscoveryClientHandlePtr((global::std.ClientHandlePtr*)s, (global::std.ClientHandlePtr*)_Right);

        return s;
    }

    /// <summary>
    /// Empty construction: no container and no proxy attached yet.
    /// </summary>
    internal static unsafe global::std.SettingMockTreePair* ConstructSettingMockMapCompressedPair(global::std.SettingMockTreePair* s, global::std._Zero_then_variadic_args_t A_0)
    {
        // Both fields are zeroed. The _Zero_then_variadic_args_t tag carries no data and only
        // selects this overload.
        s->_Mycont = 0;
        s->_Myproxy = 0;
        return s;
    }

    /// <summary>
    /// The same empty state for the finalize-config pair; the tag argument is ignored.
    /// </summary>
    internal static unsafe global::std.FinalizeConfigMockTreePair* ConstructFinalizeConfigMockMapCompressedPair(global::std.FinalizeConfigMockTreePair* s, global::std._Zero_then_variadic_args_t A_0)
    {
        s->_Mycont = 0;
        s->_Myproxy = 0;
        return s;
    }

    /// <summary>
    /// The same empty state for the public-doc pair: null container, null proxy.
    /// </summary>
    internal static unsafe global::std.PublicDocMockTreePair* ConstructPublicDocMockMapCompressedPair(global::std.PublicDocMockTreePair* s, global::std._Zero_then_variadic_args_t A_0)
    {
        s->_Mycont = 0;
        s->_Myproxy = 0;
        return s;
    }

    /// <summary>
    /// The same empty state for the discovery pair, returned so construction can be chained.
    /// </summary>
    internal static unsafe global::std.DiscoveryMockTreePair* ConstructDiscoveryMockMapCompressedPair(global::std.DiscoveryMockTreePair* s, global::std._Zero_then_variadic_args_t A_0)
    {
        s->_Mycont = 0;
        s->_Myproxy = 0;
        return s;
    }

    /// <summary>
    /// Builds the discovery variant in alternative 0 through juv. The index tag is copied and
    /// passed by value and carries only the choice of alternative. The layer and base share one
    /// address.
    /// </summary>
    internal static unsafe global::std.DiscoveryMockVariantLayer* ConstructDefaultDiscoveryMockDataBase(global::std.DiscoveryMockVariantLayer* s, global::std.InPlaceIndex0 __param0)
    {
        global::std.InPlaceIndex0 t = __param0;

        juv(
            (global::std.acz*)s,
            t);

        return s;
    }

    /// <summary>
    /// Alternative-0 default construction for the public-doc variant, delegated to
    /// ConstructDefaultPublicDocMockDataValue at the same address.
    /// </summary>
    internal static unsafe global::std.PublicDocMockVariantLayer* ConstructDefaultPublicDocMockDataBase(global::std.PublicDocMockVariantLayer* s, global::std.InPlaceIndex0 __param0)
    {
        global::std.InPlaceIndex0 t = __param0;

        ConstructDefaultPublicDocMockDataValue(
            (global::std.PublicDocMockVariantBase*)s,
            t);

        return s;
    }

    /// <summary>
    /// Alternative-0 default construction for the setting variant through jwi. Returning s allows
    /// chained construction.
    /// </summary>
    internal static unsafe global::std.SettingMockVariantLayer* ConstructDefaultSettingMockDataBase(global::std.SettingMockVariantLayer* s, global::std.InPlaceIndex0 __param0)
    {
        global::std.InPlaceIndex0 t = __param0;

        jwi(
            (global::std.bnw*)s,
            t);

        return s;
    }

    /// <summary>
    /// Returns the pointer unchanged; the pointee is neither copied nor moved.
    /// </summary>
    internal static unsafe global::a.atf* jck(global::a.atf* _Arg) => _Arg;

    /// <summary>
    /// Selects alternative 1, the error slot, of the finalize-config variant. What happens to the
    /// source unique pointer is left to ConstructFinalizeConfigMockDataErrorFromGalretiaError.
    /// </summary>
    internal static unsafe global::std.FinalizeConfigMockVariantLayer* ConstructFinalizeConfigMockDataBaseFromGalretiaError(global::std.FinalizeConfigMockVariantLayer* s, global::std.InPlaceIndex1 __param0, global::std.GalretiaErrorUniquePtr* __param1)
    {
        global::std.InPlaceIndex1 t = __param0;

        ConstructFinalizeConfigMockDataErrorFromGalretiaError(
            (global::std.FinalizeConfigMockVariantBase*)s,
            t,
            __param1);

        return s;
    }

    /// <summary>
    /// Returns its argument as is.
    /// </summary>
    internal static unsafe global::a.atg* jcm(global::a.atg* _Arg) => _Arg;

    /// <summary>
    /// Returns its argument as is.
    /// </summary>
    internal static unsafe global::a.ath* jcn(global::a.ath* _Arg) => _Arg;

    /// <summary>
    /// Returns its argument as is.
    /// </summary>
    internal static unsafe global::a.ati* jco(global::a.ati* _Arg) => _Arg;

    /// <summary>
    /// Returns its argument as is.
    /// </summary>
    internal static unsafe global::a.abu* jcp(global::a.abu* _Arg) => _Arg;

    /// <summary>
    /// Alternative-1 construction for the word result, following the same pattern as the
    /// finalize-config error constructor above.
    /// </summary>
    internal static unsafe global::std.WordResultLayer* jcq(global::std.WordResultLayer* s, global::std.InPlaceIndex1 __param0, global::std.GalretiaErrorUniquePtr* __param1)
    {
        global::std.InPlaceIndex1 t = __param0;

        ConstructWordResultErrorFromGalretiaError(
            (global::std.WordResultBase*)s,
            t,
            __param1);

        return s;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe global::a.abs* jcr(global::a.abs* _Arg) => _Arg;

    /// <summary>
    /// Puts the public-doc variant into its error alternative from a GalretiaErrorUniquePtr. The
    /// work is done by ConstructPublicDocMockDataErrorFromGalretiaError on the base view.
    /// </summary>
    internal static unsafe global::std.PublicDocMockVariantLayer* ConstructPublicDocMockDataBaseFromGalretiaError(global::std.PublicDocMockVariantLayer* s, global::std.InPlaceIndex1 __param0, global::std.GalretiaErrorUniquePtr* __param1)
    {
        global::std.InPlaceIndex1 t = __param0;

        ConstructPublicDocMockDataErrorFromGalretiaError(
            (global::std.PublicDocMockVariantBase*)s,
            t,
            __param1);

        return s;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe global::a.abi* jct(global::a.abi* _Arg) => _Arg;

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe global::a.abp* jcu(global::a.abp* _Arg) => _Arg;

    /// <summary>
    /// The flag-setting result in its error alternative, built by jxj on the afi view of the same
    /// storage.
    /// </summary>
    internal static unsafe global::std.FlagSettingResultLayer* ConstructFlagSettingResultBaseFromGalretiaError(global::std.FlagSettingResultLayer* s, global::std.InPlaceIndex1 __param0, global::std.GalretiaErrorUniquePtr* __param1)
    {
        global::std.InPlaceIndex1 t = __param0;

        jxj(
            (global::std.afi*)s,
            t,
            __param1);

        return s;
    }

    /// <summary>
    /// The number-setting result in its error alternative, built by jxk on the agh view.
    /// </summary>
    internal static unsafe global::std.NumberSettingResultLayer* ConstructNumberSettingResultBaseFromGalretiaError(global::std.NumberSettingResultLayer* s, global::std.InPlaceIndex1 __param0, global::std.GalretiaErrorUniquePtr* __param1)
    {
        global::std.InPlaceIndex1 t = __param0;

        jxk(
            (global::std.agh*)s,
            t,
            __param1);

        return s;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe global::a.abg* jcx(global::a.abg* _Arg) => _Arg;

    /// <summary>
    /// The string-setting result in its error alternative, built by jxl on the agg view.
    /// </summary>
    internal static unsafe global::std.StringSettingResultLayer* ConstructStringSettingResultBaseFromGalretiaError(global::std.StringSettingResultLayer* s, global::std.InPlaceIndex1 __param0, global::std.GalretiaErrorUniquePtr* __param1)
    {
        global::std.InPlaceIndex1 t = __param0;

        jxl(
            (global::std.agg*)s,
            t,
            __param1);

        return s;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe global::a.abn* jcz(global::a.abn* _Arg) => _Arg;

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe global::a.atj* jda(global::a.atj* _Arg) => _Arg;

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe global::std.ts* jdb(global::std.ts* _Arg) => _Arg;

    /// <summary>
    /// Returns the ClientHandlePtr address as given; ownership is not touched.
    /// </summary>
    internal static unsafe global::std.ClientHandlePtr* ForwardClientHandlePtr(global::std.ClientHandlePtr* _Arg) => _Arg;

    /// <summary>
    /// The discovery variant in its error alternative from an IGalretiaErrorUniquePtr rather than a
    /// GalretiaErrorUniquePtr, delegated to jxm.
    /// </summary>
    internal static unsafe global::std.DiscoveryMockVariantLayer* ConstructDiscoveryMockDataBaseFromOwnedError(global::std.DiscoveryMockVariantLayer* s, global::std.InPlaceIndex1 __param0, global::std.IGalretiaErrorUniquePtr* __param1)
    {
        global::std.InPlaceIndex1 t = __param0;

        jxm(
            (global::std.DiscoveryMockVariantBase*)s,
            t,
            __param1);

        return s;
    }

    /// <summary>
    /// The same interface-error construction for the public-doc variant, through
    /// ConstructPublicDocMockDataError.
    /// </summary>
    internal static unsafe global::std.PublicDocMockVariantLayer* ConstructPublicDocMockDataBaseFromOwnedError(global::std.PublicDocMockVariantLayer* s, global::std.InPlaceIndex1 __param0, global::std.IGalretiaErrorUniquePtr* __param1)
    {
        global::std.InPlaceIndex1 t = __param0;

        ConstructPublicDocMockDataError(
            (global::std.PublicDocMockVariantBase*)s,
            t,
            __param1);

        return s;
    }

    /// <summary>
    /// The same interface-error construction for the finalize-config variant.
    /// </summary>
    internal static unsafe global::std.FinalizeConfigMockVariantLayer* ConstructFinalizeConfigMockDataBaseFromOwnedError(global::std.FinalizeConfigMockVariantLayer* s, global::std.InPlaceIndex1 __param0, global::std.IGalretiaErrorUniquePtr* __param1)
    {
        global::std.InPlaceIndex1 t = __param0;

        ConstructFinalizeConfigMockDataError(
            (global::std.FinalizeConfigMockVariantBase*)s,
            t,
            __param1);

        return s;
    }

    /// <summary>
    /// The flag-setting result in its error alternative from the interface error pointer, through
    /// jxq.
    /// </summary>
    internal static unsafe global::std.FlagSettingResultLayer* ConstructFlagSettingResultBaseFromOwnedError(global::std.FlagSettingResultLayer* s, global::std.InPlaceIndex1 __param0, global::std.IGalretiaErrorUniquePtr* __param1)
    {
        global::std.InPlaceIndex1 t = __param0;

        jxq(
            (global::std.afi*)s,
            t,
            __param1);

        return s;
    }

    /// <summary>
    /// The number-setting result in its error alternative from the interface error pointer, through
    /// jxs.
    /// </summary>
    internal static unsafe global::std.NumberSettingResultLayer* ConstructNumberSettingResultBaseFromOwnedError(global::std.NumberSettingResultLayer* s, global::std.InPlaceIndex1 __param0, global::std.IGalretiaErrorUniquePtr* __param1)
    {
        global::std.InPlaceIndex1 t = __param0;

        jxs(
            (global::std.agh*)s,
            t,
            __param1);

        return s;
    }

    /// <summary>
    /// The only value-alternative constructor here for a setting result: index 0 with a
    /// StringSetting, delegated to jxt.
    /// </summary>
    internal static unsafe global::std.StringSettingResultLayer* ConstructStringSettingResultBaseFromValue(global::std.StringSettingResultLayer* s, global::std.InPlaceIndex0 __param0, global::MeldeTo.StringSetting* __param1)
    {
        global::std.InPlaceIndex0 t = __param0;

        jxt(
            (global::std.agg*)s,
            t,
            __param1);

        return s;
    }

    /// <summary>
    /// The string-setting result in its error alternative from the interface error pointer, through
    /// jxu.
    /// </summary>
    internal static unsafe global::std.StringSettingResultLayer* ConstructStringSettingResultBaseFromOwnedError(global::std.StringSettingResultLayer* s, global::std.InPlaceIndex1 __param0, global::std.IGalretiaErrorUniquePtr* __param1)
    {
        global::std.InPlaceIndex1 t = __param0;

        jxu(
            (global::std.agg*)s,
            t,
            __param1);

        return s;
    }

    /// <summary>
    /// Stores the pointer and its control block as given without touching reference counts, so the
    /// caller must pass ownership of one reference.
    /// </summary>
    internal static unsafe void jdx(
        global::std.GalretiaErrorPtr* s,
        global::GalretiaUtils.GalretiaError* _Px,
        global::std._Ref_count_base* _Rx)
    {
        // Both fields are overwritten without releasing what they held before, so the target
        // should not own a reference when this runs.
        s->_Myptr = _Px;
        s->_Myrep = _Rx;
    }

    /// <summary>
    /// Adds a duration in another unit by scaling it by 1,000,000 first. For example, a left count
    /// of 10 plus a right count of 3 gives 10 + 3,000,000 = 3,000,010. The multiply is not checked
    /// for overflow.
    /// </summary>
    internal static unsafe global::std.chrono.vt* jdy(
        global::std.chrono.vt* s,
        global::std.chrono.vt* _Left,
        global::std.chrono.MillisecondDuration* _Right)
    {
        long _Ticks = _Right->_MyRep * 1000000L;
        // The left count is read before s is written, so s may be the same object as _Left.
        s->_MyDur._MyRep = _Left->_MyDur._MyRep + _Ticks;
        return s;
    }

    /// <summary>
    /// Returns the lambda address unchanged.
    /// </summary>
    internal static unsafe global::MeldeTo.bz.CallbackScope5.DelayedCallbackLambdaA5* ForwardDelayedCallbackLambdaA5(global::MeldeTo.bz.CallbackScope5.DelayedCallbackLambdaA5* _Arg) => _Arg;

    /// <summary>
    /// Stores a fresh A5 implementation in _Fn10. Any earlier value is overwritten rather than
    /// released here, so _Fn10 must not already own one.
    /// </summary>
    internal static unsafe void jea(
        global::std.axk* s,
        global::MeldeTo.bz.CallbackScope5.DelayedCallbackLambdaA5* _Val) => s->_Fn10 = NewDelayedCallbackImplA5(_Val);

    /// <summary>
    /// Alternative-0 construction of the discovery variant from a ClientHandleResponseTuple,
    /// through ConstructDiscoveryMockDataValue.
    /// </summary>
    internal static unsafe global::std.DiscoveryMockVariantLayer* ConstructDiscoveryMockDataBaseFromValue(global::std.DiscoveryMockVariantLayer* s, global::std.InPlaceIndex0 __param0, global::std.ClientHandleResponseTuple* __param1)
    {
        global::std.InPlaceIndex0 t = __param0;

        ConstructDiscoveryMockDataValue(
            (global::std.DiscoveryMockVariantBase*)s,
            t,
            __param1);

        return s;
    }

    /// <summary>
    /// Returns the lambda address unchanged.
    /// </summary>
    internal static unsafe global::MeldeTo.bz.CallbackScope8.DelayedCallbackLambdaA8* ForwardDelayedCallbackLambdaA8(global::MeldeTo.bz.CallbackScope8.DelayedCallbackLambdaA8* _Arg) => _Arg;

    /// <summary>
    /// The same _Fn10 installation for the A8 lambda.
    /// </summary>
    internal static unsafe void jed(
        global::std.axk* s,
        global::MeldeTo.bz.CallbackScope8.DelayedCallbackLambdaA8* _Val) => s->_Fn10 = NewDelayedCallbackImplA8(_Val);

    /// <summary>
    /// Returns the lambda address unchanged.
    /// </summary>
    internal static unsafe global::MeldeTo.bz.CallbackScope10.DelayedCallbackLambdaA10* ForwardDelayedCallbackLambdaA10(global::MeldeTo.bz.CallbackScope10.DelayedCallbackLambdaA10* _Arg) => _Arg;

    /// <summary>
    /// The same _Fn10 installation for the A10 lambda.
    /// </summary>
    internal static unsafe void jef(
        global::std.axk* s,
        global::MeldeTo.bz.CallbackScope10.DelayedCallbackLambdaA10* _Val) => s->_Fn10 = NewDelayedCallbackImplA10(_Val);

    /// <summary>
    /// Returns the lambda address unchanged.
    /// </summary>
    internal static unsafe global::MeldeTo.ca.CallbackScope5.DelayedCallbackLambdaB5* ForwardDelayedCallbackLambdaB5(global::MeldeTo.ca.CallbackScope5.DelayedCallbackLambdaB5* _Arg) => _Arg;

    /// <summary>
    /// The same _Fn10 installation for the B5 lambda.
    /// </summary>
    internal static unsafe void jeh(
        global::std.axk* s,
        global::MeldeTo.ca.CallbackScope5.DelayedCallbackLambdaB5* _Val) => s->_Fn10 = NewDelayedCallbackImplB5(_Val);

    /// <summary>
    /// Alternative-0 construction of the public-doc variant from a response pointer, through
    /// ConstructPublicDocMockDataValue.
    /// </summary>
    internal static unsafe global::std.PublicDocMockVariantLayer* ConstructPublicDocMockDataBaseFromResponse(global::std.PublicDocMockVariantLayer* s, global::std.InPlaceIndex0 __param0, global::std.PublicDocumentResponsePtr* __param1)
    {
        global::std.InPlaceIndex0 t = __param0;

        ConstructPublicDocMockDataValue(
            (global::std.PublicDocMockVariantBase*)s,
            t,
            __param1);

        return s;
    }

    /// <summary>
    /// Returns the lambda address unchanged.
    /// </summary>
    internal static unsafe global::MeldeTo.ca.CallbackScope8.DelayedCallbackLambdaB8* ForwardDelayedCallbackLambdaB8(global::MeldeTo.ca.CallbackScope8.DelayedCallbackLambdaB8* _Arg) => _Arg;

    /// <summary>
    /// The same _Fn10 installation for the B8 lambda.
    /// </summary>
    internal static unsafe void jek(
        global::std.axk* s,
        global::MeldeTo.ca.CallbackScope8.DelayedCallbackLambdaB8* _Val) => s->_Fn10 = NewDelayedCallbackImplB8(_Val);

    /// <summary>
    /// Returns the lambda address unchanged.
    /// </summary>
    internal static unsafe global::MeldeTo.ca.CallbackScope10.DelayedCallbackLambdaB10* ForwardDelayedCallbackLambdaB10(global::MeldeTo.ca.CallbackScope10.DelayedCallbackLambdaB10* _Arg) => _Arg;

    /// <summary>
    /// The same _Fn10 installation for the B10 lambda.
    /// </summary>
    internal static unsafe void jem(
        global::std.axk* s,
        global::MeldeTo.ca.CallbackScope10.DelayedCallbackLambdaB10* _Val) => s->_Fn10 = NewDelayedCallbackImplB10(_Val);

    /// <summary>
    /// Alternative-0 construction of the finalize-config variant from a ClientHandlePtr.
    /// </summary>
    internal static unsafe global::std.FinalizeConfigMockVariantLayer* ConstructFinalizeConfigMockDataBaseFromClientHandle(global::std.FinalizeConfigMockVariantLayer* s, global::std.InPlaceIndex0 __param0, global::std.ClientHandlePtr* __param1)
    {
        global::std.InPlaceIndex0 t = __param0;

        ConstructFinalizeConfigMockDataValue(
            (global::std.FinalizeConfigMockVariantBase*)s,
            t,
            __param1);

        return s;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe global::a.bma* jeo(global::a.bma* _Arg) => _Arg;

    /// <summary>
    /// Returns the element pointer unchanged.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall* jeq(
        global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall* _Ptr) => _Ptr;

    /// <summary>
    /// Destroys the call in place through inj. The allocator argument is unused and no memory is
    /// freed, so releasing the storage is up to whoever owns the buffer.
    /// </summary>
    internal static unsafe void jer(global::std.boy* __unnamed000, global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall* _Ptr) => inj(_Ptr);

    /// <summary>
    /// Returns the element pointer unchanged.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall* jes(
        global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall* _Arg) => _Arg;

    /// <summary>
    /// Constructs the new element in place at the current end, then advances the end by the 60-byte
    /// element size. The caller must already have ensured spare capacity, since nothing here checks
    /// _Myend. The returned pointer is the slot just filled.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall* jet(global::std.bnh* s, global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall* t)
    {
        // Construction comes before _Mylast moves, so if it fails the vector does not count a
        // half-built element.
        CopyConstructFetchPublicDocumentCall(
            s->_Mylast,
            t);

        // The slot address is saved before advancing, because the caller gets the element just
        // built, not the new end.
        var by = s->_Mylast;

        // With two elements present the end sits at byte offset 120. The new element is built at
        // 120, the end moves to 180, and 120 is returned.
        s->_Mylast = (global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall*)((byte*)by + 60);

        return by;
    }

    /// <summary>
    /// Returns the allocator pointer unchanged.
    /// </summary>
    internal static unsafe global::std.boy* jev(global::std.boy* _Arg) => _Arg;

    /// <summary>
    /// Returns the iterator address unchanged.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall*
        * jew(global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall** _Arg) => _Arg;

    /// <summary>
    /// Dereferences the iterator to the raw element pointer it holds.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall* jey(
        global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall** _It) => (global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall*)*_It;

    /// <summary>
    /// Returns the element pointer unchanged.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall* jez(
        global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall* _Ptr) => _Ptr;

    /// <summary>
    /// Returns the element pointer unchanged.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall* jfb(
        global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall* _Arg) => _Arg;

    /// <summary>
    /// Same in-place append as jet, but with a 36-byte stride. Construction happens before the end
    /// pointer moves, so a failure in imv leaves the size unchanged.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall* jfc(global::std.bng* s, global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall* t)
    {

        imv(
            s->_Mylast,
            t);

        var by = s->_Mylast;

        // With three elements at offsets 0, 36 and 72, the end is 108. The new element goes there,
        // and the end moves to 144.
        s->_Mylast = (global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall*)((byte*)by + 36);

        return by;
    }

    /// <summary>
    /// Returns the allocator pointer unchanged.
    /// </summary>
    internal static unsafe global::std.bpa* jfe(global::std.bpa* _Arg) => _Arg;

    /// <summary>
    /// Returns the iterator address unchanged.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall*
        * jff(global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall** _Arg) => _Arg;

    /// <summary>
    /// Dereferences the iterator to the raw discovery-call pointer it holds.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall* jfh(
        global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall** _It) => (global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall*)*_It;

    /// <summary>
    /// Frees the 8-byte container proxy. The allocator argument is not used.
    /// </summary>
    internal static unsafe void jfi(
        global::std.bpy* _Al,
        global::std._Container_proxy* _Ptr) => delete(_Ptr, 8U);

    /// <summary>
    /// Returns the proxy pointer unchanged.
    /// </summary>
    internal static unsafe global::std._Container_proxy* jfj(global::std._Container_proxy* _Ptr) => _Ptr;

    /// <summary>
    /// Points the proxy back at its container and starts with no registered iterators.
    /// </summary>
    internal static unsafe void jfk(global::std._Container_proxy* _Obj, global::std._Container_base12** s)
    {
        // The container address is read through s, a pointer to a pointer, so only that stored
        // address is copied and the container itself is not touched.
        _Obj->_Mycont = *s;
        _Obj->_Mynextiter = null;
    }

    /// <summary>
    /// True only when the lower-bound candidate is a real node and the key is not less than its
    /// key. Together with the lower-bound rule this means the keys are equal, so a nil bound always
    /// reports no match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSettingMockMapBoundMatch(global::std.bnv* s, global::std.SettingMockNode* _Bound, global::std.NarrowString* _Keyval) => _Bound->_Isnil == 0 && !(CompareNarrowStrings(_Keyval, &_Bound->_Myval.first) < 0);

    /// <summary>
    /// Copies the pointed-to node pointer and bool into the pair. The caller's variables are read,
    /// not taken over, and s is returned for chaining.
    /// </summary>
    internal static unsafe global::std.bpz* jfn(
        global::std.bpz* s,
        global::std.SettingMockNode** _Val1,
        bool* _Val2)
    {
        s->_Val1 = *_Val1;
        s->_Val2 = *_Val2;
        return s;
    }

    /// <summary>
    /// The same field-by-field fill as jfn, for the same pair type.
    /// </summary>
    internal static unsafe global::std.bpz* jfp(
        global::std.bpz* s,
        global::std.SettingMockNode** _Val1,
        bool* _Val2)
    {
        s->_Val1 = *_Val1;
        s->_Val2 = *_Val2;
        return s;
    }

    /// <summary>
    /// Frees a whole subtree. The right child is handled by recursion and the left spine by the
    /// loop, so recursion depth follows right-subtree height only. The loop stops at the nil
    /// sentinel, which is never freed here. The node is saved before stepping left because jpl
    /// releases it, and reading _Left afterwards would touch freed memory.
    /// </summary>
    internal static unsafe void EraseSettingMockTree(global::std.SettingMockTreeImpl* s, global::std.SettingMockNodeAllocator* _Al, global::std.SettingMockNode* _Rootnode)
    {
        // An empty subtree is the nil sentinel itself, so nothing is freed and the recursion ends
        // here.
        if (_Rootnode->_Isnil == 0)
        {
            do
            {
                // The right subtree is torn down first, while this node and its _Right link are
                // still valid.
                EraseSettingMockTree(
                    s,
                    _Al,
                    _Rootnode->_Right);

                global::std.SettingMockNode* _Myrightmost = _Rootnode;

                // For node A with left child B and right child C, C's subtree is freed by the
                // recursive call, then A is freed, and the loop continues at B.
                _Rootnode = _Rootnode->_Left;

                jpl(
                    _Al,
                    _Myrightmost);
            }
            while (_Rootnode->_Isnil == 0);
        }
    }

    /// <summary>
    /// 76 is the setting node size. It matches the 76-byte guard in jhs and the 56512727 limit.
    /// </summary>
    internal static unsafe void DeallocateSettingMockNode(global::std.SettingMockNodeAllocator* _Al, global::std.SettingMockNode* _Ptr) => delete(_Ptr, 76U);

    /// <summary>
    /// The same lower-bound match test for the finalize-config map. If the key compares less than
    /// the bound's key, the bound holds a larger key and false is returned. Otherwise the keys are
    /// equal and true is returned.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFinalizeConfigMockMapBoundMatch(global::std.FinalizeConfigMockTree* s, global::std.FinalizeConfigMockNode* _Bound, global::std.NarrowString* _Keyval) => _Bound->_Isnil == 0 && !(CompareNarrowStrings(_Keyval, &_Bound->_Myval.first) < 0);

    /// <summary>
    /// Fills the finalize-config node/flag pair by copying both pointed-to values.
    /// </summary>
    internal static unsafe global::std.bqa* jfu(
        global::std.bqa* s,
        global::std.FinalizeConfigMockNode** _Val1,
        bool* _Val2)
    {
        s->_Val1 = *_Val1;
        s->_Val2 = *_Val2;
        return s;
    }

    /// <summary>
    /// Identical to jfu, for the same pair type.
    /// </summary>
    internal static unsafe global::std.bqa* jfw(
        global::std.bqa* s,
        global::std.FinalizeConfigMockNode** _Val1,
        bool* _Val2)
    {
        s->_Val1 = *_Val1;
        s->_Val2 = *_Val2;
        return s;
    }

    /// <summary>
    /// Same subtree teardown for the 52-byte node tree: recurse right, then walk left, freeing each
    /// node only after its left link has been read.
    /// </summary>
    internal static unsafe void jfx(global::std.FinalizeConfigMockTreeImpl* s, global::std.FinalizeConfigMockNodeAllocator* _Al, global::std.FinalizeConfigMockNode* _Rootnode)
    {
        if (_Rootnode->_Isnil == 0)
        {
            do
            {
                // The right subtree is freed recursively, so stack depth grows only with
                // right-link height.
                jfx(
                    s,
                    _Al,
                    _Rootnode->_Right);

                global::std.FinalizeConfigMockNode* _Myrightmost = _Rootnode;

                // The left link is taken before jps runs, because jps releases the node it
                // receives.
                _Rootnode = _Rootnode->_Left;

                jps(
                    _Al,
                    _Myrightmost);
            }
            while (_Rootnode->_Isnil == 0);
        }
    }

    /// <summary>
    /// 52 bytes per finalize-config node; 82595524 * 52 = 4294967248 stays within 32 bits.
    /// </summary>
    internal static unsafe void DeallocateFinalizeConfigMockNode(global::std.FinalizeConfigMockNodeAllocator* _Al, global::std.FinalizeConfigMockNode* _Ptr) => delete(_Ptr, 52U);

    /// <summary>
    /// The same lower-bound match rule for the public-doc map, keyed by NarrowString through
    /// CompareNarrowStrings.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPublicDocMockMapBoundMatch(global::std.PublicDocMockTree* s, global::std.PublicDocMockNode* _Bound, global::std.NarrowString* _Keyval) => _Bound->_Isnil == 0 && !(CompareNarrowStrings(_Keyval, &_Bound->_Myval.first) < 0);

    /// <summary>
    /// Fills the public-doc node/flag pair by copying both pointed-to values.
    /// </summary>
    internal static unsafe global::std.bqb* jgb(
        global::std.bqb* s,
        global::std.PublicDocMockNode** _Val1,
        bool* _Val2)
    {
        s->_Val1 = *_Val1;
        s->_Val2 = *_Val2;
        return s;
    }

    /// <summary>
    /// Identical to jgb, for the same pair type.
    /// </summary>
    internal static unsafe global::std.bqb* jgd(
        global::std.bqb* s,
        global::std.PublicDocMockNode** _Val1,
        bool* _Val2)
    {
        s->_Val1 = *_Val1;
        s->_Val2 = *_Val2;
        return s;
    }

    /// <summary>
    /// Same subtree teardown as jfx, for the other 52-byte node tree.
    /// </summary>
    internal static unsafe void ErasePublicDocMockTree(global::std.PublicDocMockTreeImpl* s, global::std.PublicDocMockNodeAllocator* _Al, global::std.PublicDocMockNode* _Rootnode)
    {
        if (_Rootnode->_Isnil == 0)
        {
            do
            {
                // The right subtree goes first, by recursion, as in the other erase routines.
                ErasePublicDocMockTree(
                    s,
                    _Al,
                    _Rootnode->_Right);

                global::std.PublicDocMockNode* _Myrightmost = _Rootnode;

                // The next left node is read before jpz releases the current one.
                _Rootnode = _Rootnode->_Left;

                jpz(
                    _Al,
                    _Myrightmost);
            }
            while (_Rootnode->_Isnil == 0);
        }
    }

    /// <summary>
    /// 52 bytes per public-doc node, matching the 82595524 limit from jbl.
    /// </summary>
    internal static unsafe void DeallocatePublicDocMockNode(global::std.PublicDocMockNodeAllocator* _Al, global::std.PublicDocMockNode* _Ptr) => delete(_Ptr, 52U);

    /// <summary>
    /// The same lower-bound match rule for the discovery map.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDiscoveryMockMapBoundMatch(global::std.DiscoveryMockTree* s, global::std.DiscoveryMockNode* _Bound, global::std.NarrowString* _Keyval) => _Bound->_Isnil == 0 && !(CompareNarrowStrings(_Keyval, &_Bound->_Myval.first) < 0);

    /// <summary>
    /// Fills the discovery node/flag pair by copying both pointed-to values.
    /// </summary>
    internal static unsafe global::std.bqc* jgi(
        global::std.bqc* s,
        global::std.DiscoveryMockNode** _Val1,
        bool* _Val2)
    {
        s->_Val1 = *_Val1;
        s->_Val2 = *_Val2;
        return s;
    }

    /// <summary>
    /// Identical to jgi, for the same pair type.
    /// </summary>
    internal static unsafe global::std.bqc* jgk(
        global::std.bqc* s,
        global::std.DiscoveryMockNode** _Val1,
        bool* _Val2)
    {
        s->_Val1 = *_Val1;
        s->_Val2 = *_Val2;
        return s;
    }

    /// <summary>
    /// Same subtree teardown for 60-byte nodes. The sentinel stays alive for the owning tree to
    /// reuse.
    /// </summary>
    internal static unsafe void EraseDiscoveryMockTree(global::std.DiscoveryMockTreeImpl* s, global::std.DiscoveryMockNodeAllocator* _Al, global::std.DiscoveryMockNode* _Rootnode)
    {
        if (_Rootnode->_Isnil == 0)
        {
            do
            {
                // Recursion handles the right subtree, and the surrounding loop walks the left
                // spine.
                EraseDiscoveryMockTree(
                    s,
                    _Al,
                    _Rootnode->_Right);

                global::std.DiscoveryMockNode* _Myrightmost = _Rootnode;

                // The left link is saved before jqg releases the node.
                _Rootnode = _Rootnode->_Left;

                jqg(
                    _Al,
                    _Myrightmost);
            }
            while (_Rootnode->_Isnil == 0);
        }
    }

    /// <summary>
    /// 60 bytes per discovery node, agreeing with jbp, GetDiscoveryMockNodeAllocatorMaxSize and
    /// jhw.
    /// </summary>
    internal static unsafe void DeallocateDiscoveryMockNode(global::std.DiscoveryMockNodeAllocator* _Al, global::std.DiscoveryMockNode* _Ptr) => delete(_Ptr, 60U);

    /// <summary>
    /// Returns the callback pointer unchanged.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback* jgn(
        global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback* _Arg) => _Arg;

    /// <summary>
    /// Forwards to kus with the target first and the source second. The allocator argument is
    /// unused.
    /// </summary>
    internal static unsafe void jgo(
        global::std.bpd* __unnamed000,
        global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback* _Ptr,
        global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback* s) => kus(_Ptr, s);

    /// <summary>
    /// Copies the node pointer value into the slot at _Obj; the node itself is shared, not copied.
    /// </summary>
    internal static unsafe void ConstructSettingMockNodePointer(global::std.SettingMockNode** _Obj, global::std.SettingMockNode** s) => *_Obj = *s;

    /// <summary>
    /// The same pointer-value copy for finalize-config nodes.
    /// </summary>
    internal static unsafe void ConstructFinalizeConfigMockNodePointer(global::std.FinalizeConfigMockNode** _Obj, global::std.FinalizeConfigMockNode** s) => *_Obj = *s;

    /// <summary>
    /// The same pointer-value copy for public-doc nodes.
    /// </summary>
    internal static unsafe void ConstructPublicDocMockNodePointer(global::std.PublicDocMockNode** _Obj, global::std.PublicDocMockNode** s) => *_Obj = *s;

    /// <summary>
    /// The same pointer-value copy for discovery nodes.
    /// </summary>
    internal static unsafe void ConstructDiscoveryMockNodePointer(global::std.DiscoveryMockNode** _Obj, global::std.DiscoveryMockNode** s) => *_Obj = *s;

    /// <summary>
    /// A raw node pointer has no teardown, so destroying the slot does nothing and the node stays
    /// alive.
    /// </summary>
    internal static unsafe void DestroyDiscoveryMockNodePointer(global::std.DiscoveryMockNode** _Obj)
    {
    }

    /// <summary>
    /// Installs the new node pointer and returns the previous one, so the caller can still release
    /// the old node.
    /// </summary>
    internal static unsafe global::std.DiscoveryMockNode* ExchangeDiscoveryMockNodePointer(global::std.DiscoveryMockNode** _Val, void** _New_val)
    {
        // The old value is read first so that it can be returned after the slot is overwritten.
        var s = *_Val;
        *_Val = (global::std.DiscoveryMockNode*)*_New_val;
        return s;
    }

    /// <summary>
    /// A raw pointer slot with nothing to tear down.
    /// </summary>
    internal static unsafe void DestroyPublicDocMockNodePointer(global::std.PublicDocMockNode** _Obj)
    {
    }

    internal static unsafe global::std.PublicDocMockNode* ExchangePublicDocMockNodePointer(global::std.PublicDocMockNode** _Val, void** _New_val)
    {
        // The previous pointer is captured before the new one is stored and is handed back to the
        // caller.
        var s = *_Val;
        *_Val = (global::std.PublicDocMockNode*)*_New_val;
        return s;
    }

    /// <summary>
    /// A raw pointer slot with nothing to tear down.
    /// </summary>
    internal static unsafe void DestroyFinalizeConfigMockNodePointer(global::std.FinalizeConfigMockNode** _Obj)
    {
    }

    internal static unsafe global::std.FinalizeConfigMockNode* ExchangeFinalizeConfigMockNodePointer(global::std.FinalizeConfigMockNode** _Val, void** _New_val)
    {
        // The previous pointer is captured and returned, as in the other exchange helpers.
        var s = *_Val;
        *_Val = (global::std.FinalizeConfigMockNode*)*_New_val;
        return s;
    }

    /// <summary>
    /// A raw pointer slot with nothing to tear down.
    /// </summary>
    internal static unsafe void DestroySettingMockNodePointer(global::std.SettingMockNode** _Obj)
    {
    }

    internal static unsafe global::std.SettingMockNode* ExchangeSettingMockNodePointer(global::std.SettingMockNode** _Val, void** _New_val)
    {
        // The previous pointer is captured and returned, as in the other exchange helpers.
        var s = *_Val;
        *_Val = (global::std.SettingMockNode*)*_New_val;
        return s;
    }

    /// <summary>
    /// Rejects any count whose byte size would not fit in 32 bits before multiplying by the 8-byte
    /// element size. 536870911 is 4294967295 / 8 rounded down, so 536870911 * 8 = 4294967288 still
    /// fits, while one more would wrap. dav does not return normally here, so the product below
    /// never overflows.
    /// </summary>
    internal static uint jhj(uint _Count)
    {
        if (_Count > 536870911U)
        {
            dav();
        }
        // A count of 3 gives 24 bytes; a count of 536870911 gives 4294967288.
        var s = _Count * 8U;
        return s;
    }

    /// <summary>
    /// Reads the count through the pointer and passes it by value to AllocateDelayedCallbackMap.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback**
        AllocateDelayedCallbackQueueMap(global::std.DelayedCallbackMapAllocator* _Al, uint* _Count) => AllocateDelayedCallbackMap(
            _Al,
            *_Count);

    /// <summary>
    /// Copies the block pointers in [_First, _Last) to _Dest and returns whatever
    /// CopyDelayedCallbackBlockPointers returns.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback**
        CopyDelayedCallbackPointerRange(global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback** _First, global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback** _Last, global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback** _Dest) => CopyDelayedCallbackBlockPointers(
            _First,
            _Last,
            _Dest);

    /// <summary>
    /// Dereferences the iterator to the pointer-to-pointer it holds.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback** jhm(
        global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback*** _It) => (global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback**)*_It;

    /// <summary>
    /// Number of elements between the two iterators, narrowed to int.
    /// </summary>
    internal static unsafe int jhn(
        global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback*** _First,
        global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback*** _Last) => (int)(*_Last - *_First);

    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback**
        jho(
            global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback*** _It,
            int _Off) => (global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback**)*_It;

    /// <summary>
    /// Pointer elements need no destruction, so destroying this range does no work.
    /// </summary>
    internal static unsafe void jhq(
        global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback** _First,
        global::MeldeTo.MockNativeGacsRpcClient.DelayedCallback** _Last)
    {
    }

    /// <summary>
    /// Returns the tree pointer unchanged.
    /// </summary>
    internal static unsafe global::std.SettingMockTreeImpl* ForwardSettingMockTreeImpl(global::std.SettingMockTreeImpl* _Val) => _Val;

    /// <summary>
    /// Same guard for 76-byte tree nodes: 56512727 * 76 = 4294967252 is the largest multiple that
    /// fits in a uint. Larger counts go to dav instead of wrapping to a small allocation.
    /// </summary>
    internal static uint jhs(uint _Count)
    {
        if (_Count > 56512727U)
        {
            dav();
        }
        // A count of 1000 nodes gives 76000 bytes, well under the guard.
        var s = _Count * 76U;
        return s;
    }

    /// <summary>
    /// Returns the tree pointer unchanged.
    /// </summary>
    internal static unsafe global::std.FinalizeConfigMockTreeImpl* ForwardFinalizeConfigMockTreeImpl(global::std.FinalizeConfigMockTreeImpl* _Val) => _Val;

    /// <summary>
    /// Returns the tree pointer unchanged.
    /// </summary>
    internal static unsafe global::std.PublicDocMockTreeImpl* ForwardPublicDocMockTreeImpl(global::std.PublicDocMockTreeImpl* _Val) => _Val;

    /// <summary>
    /// Returns the tree pointer unchanged.
    /// </summary>
    internal static unsafe global::std.DiscoveryMockTreeImpl* ForwardDiscoveryMockTreeImpl(global::std.DiscoveryMockTreeImpl* _Val) => _Val;

    /// <summary>
    /// Same guard for 60-byte elements: 71582788 * 60 = 4294967280. This matches the 60-byte stride
    /// used for AsyncFetchPublicDocumentCall and for the nodes freed in DeallocateDiscoveryMockNode.
    /// </summary>
    internal static uint jhw(uint _Count)
    {
        if (_Count > 71582788U)
        {
            dav();
        }
        // A count of 5 gives 300 bytes; the largest accepted count gives 4294967280.
        var s = _Count * 60U;
        return s;
    }

    /// <summary>
    /// Reads the count through the pointer and forwards it by value to jki, which returns the
    /// element buffer.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall*
        jhx(global::std.boy* _Al, uint* _Count) => jki(
            _Al,
            *_Count);

    /// <summary>
    /// Reads the count through the pointer and forwards it by value to jkm.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall*
        jhy(global::std.bpa* _Al, uint* _Count) => jkm(
            _Al,
            *_Count);

    /// <summary>
    /// Exchanges the two interface pointers only. The objects they point to and any ownership stay
    /// where they are.
    /// </summary>
    internal static unsafe void jhz(
        global::MeldeTo.IGacsPublicDocumentResponse** _Left,
        global::MeldeTo.IGacsPublicDocumentResponse** _Right)
    {
        var _Temp = *_Left;
        *_Left = *_Right;
        *_Right = _Temp;
    }

    /// <summary>
    /// Destructor entry point. The element is always destroyed, and bit 0 of A_0 additionally frees
    /// its 60 bytes. The returned pointer must not be dereferenced when that bit was set.
    /// </summary>
    internal static unsafe void* jia(global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall* s, uint A_0)
    {
        // Destruction runs before release, so the element's members are torn down while its memory
        // is still valid.
        inj(s);

        if ((A_0 & 1U) != 0U)
        {
            // 60 bytes is the same size as the jet stride and the jhw guard.
            delete(s, 60U);
        }

        return s;
    }

    /// <summary>
    /// Same commit step for discovery calls: once _Myfirst equals _Mylast, jim has nothing left to
    /// roll back.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall* jil(
        global::std.brm* s)
    {
        var t = s->_Mylast;
        s->_Myfirst = t;
        return t;
    }

    /// <summary>
    /// Destroys [_Myfirst, _Mylast), which is empty after jil. The third argument is the allocator
    /// pointer that jin stored in _Myend.
    /// </summary>
    internal static unsafe void jim(global::std.brm* s) => DestroyFetchDiscoveryDocumentCallRange(
        s->_Myfirst,
        s->_Mylast,
        s->_Myend);

    /// <summary>
    /// Starts an empty range at _Dest. The allocator pointer is stored in _Myend, so that field
    /// does not hold an end address here.
    /// </summary>
    internal static unsafe global::std.brm* jin(
        global::std.brm* s,
        global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall* _Dest,
        global::std.bpa* _Al_)
    {
        s->_Myfirst = _Dest;
        s->_Mylast = _Dest;
        s->_Myend = (byte*)_Al_;
        return s;
    }

    /// <summary>
    /// Marks everything built so far as kept by moving the start up to the end, so a later cleanup
    /// of this range destroys nothing.
    /// </summary>
    internal static unsafe global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall*
        jio(global::std.brn* s)
    {
        var t = s->_Mylast;
        s->_Myfirst = t;
        return t;
    }

    /// <summary>
    /// Destroys every element in [_Myfirst, _Mylast) in 60-byte steps. An empty range does nothing.
    /// </summary>
    internal static unsafe void jip(global::std.brn* s)
    {
        // After jio has run, _Myfirst equals _Mylast, so the loop body never executes.
        var _Ptr = s->_Myfirst;
        var _Last = s->_Mylast;

        for (; _Ptr != _Last; _Ptr = (global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall*)((byte*)_Ptr + 60))
        {
            // inj destroys in place without freeing; the storage belongs to the destination
            // buffer.
            inj(_Ptr);
        }
    }

    /// <summary>
    /// The same empty start as jin, for public-document calls. _Myend holds the boy allocator
    /// pointer as bytes, not an end address.
    /// </summary>
    internal static unsafe global::std.brn* jiq(
        global::std.brn* s,
        global::MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall* _Dest,
        global::std.boy* _Al_)
    {
        s->_Myfirst = _Dest;
        s->_Mylast = _Dest;
        s->_Myend = (byte*)_Al_;
        return s;
    }

    /// <summary>
    /// Destroys the held value first, then frees the 56-byte block only when _Dealloc is set. This
    /// supports both in-place destruction and destruction followed by release.
    /// </summary>
    internal static unsafe void jir(global::std.bro* s, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        // jln runs while the block is still allocated, so destroying its contents never touches
        // freed memory.
        jln(s);

        if (_Dealloc)
        {
            // 56 bytes is the block size used by every delayed-callback implementation here.
            delete(s, 56U);
        }
    }

    /// <summary>
    /// Returns the address of the second member of _Myval2 as an untyped pointer.
    /// </summary>
    internal static unsafe void* jis(global::std.bro* s) => (byte*)&s->_Myval2.second;

    /// <summary>
    /// Destroys the second member of _Myval2 in place through ing. The block itself is not freed.
    /// </summary>
    internal static unsafe void jiu(global::std.bro* s) => ing(&s->_Myval2.second);

    internal static unsafe global::std.CallbackFunctionImpl* MoveDelayedCallbackImplA5(global::std.bro* s, void* _Where) => null;

    /// <summary>
    /// _Where is not read. The result is a new object from CopyConstructDelayedCallbackImplA5,
    /// built from the stored member.
    /// </summary>
    internal static unsafe global::std.CallbackFunctionImpl* CopyDelayedCallbackImplA5(
        global::std.bro* s,
        void* _Where) => (global::std.CallbackFunctionImpl*)CopyConstructDelayedCallbackImplA5(&s->_Myval2.second);

    /// <summary>
    /// The same destroy-then-optionally-free pattern as jir, for the A8 block, with jlo doing the
    /// destruction.
    /// </summary>
    internal static unsafe void jix(global::std.brp* s, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        jlo(s);

        if (_Dealloc)
        {
            delete(s, 56U);
        }
    }

    /// <summary>
    /// Returns the address of the stored second member of the A8 block.
    /// </summary>
    internal static unsafe void* jiy(global::std.brp* s) => (byte*)&s->_Myval2.second;

    internal static unsafe global::std.CallbackFunctionImpl* MoveDelayedCallbackImplA8(global::std.brp* s, void* _Where) => null;

    /// <summary>
    /// _Where is not read. The copy comes from CopyConstructDelayedCallbackImplA8.
    /// </summary>
    internal static unsafe global::std.CallbackFunctionImpl* CopyDelayedCallbackImplA8(
        global::std.brp* s,
        void* _Where) => (global::std.CallbackFunctionImpl*)CopyConstructDelayedCallbackImplA8(&s->_Myval2.second);

    /// <summary>
    /// The same destroy-then-optionally-free pattern for the A10 block, through jlp.
    /// </summary>
    internal static unsafe void jjd(global::std.brq* s, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        jlp(s);

        if (_Dealloc)
        {
            delete(s, 56U);
        }
    }

    /// <summary>
    /// Returns the address of the stored second member of the A10 block.
    /// </summary>
    internal static unsafe void* jje(global::std.brq* s) => (byte*)&s->_Myval2.second;

    /// <summary>
    /// Destroys the stored member in place through inc without freeing the block.
    /// </summary>
    internal static unsafe void jjg(global::std.brq* s) => inc(&s->_Myval2.second);

    internal static unsafe global::std.CallbackFunctionImpl* MoveDelayedCallbackImplA10(global::std.brq* s, void* _Where) => null;

    /// <summary>
    /// _Where is not read. The copy comes from CopyConstructDelayedCallbackImplA10.
    /// </summary>
    internal static unsafe global::std.CallbackFunctionImpl* CopyDelayedCallbackImplA10(
        global::std.brq* s,
        void* _Where) => (global::std.CallbackFunctionImpl*)CopyConstructDelayedCallbackImplA10(&s->_Myval2.second);

    /// <summary>
    /// The same destroy-then-optionally-free pattern for the brr block, through jlq, with the same
    /// 56-byte release.
    /// </summary>
    internal static unsafe void jjj(global::std.brr* s, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        jlq(s);

        if (_Dealloc)
        {
            delete(s, 56U);
        }
    }

    /// <summary>
    /// Returns the address of the stored second member of the brr block.
    /// </summary>
    internal static unsafe void* jjk(global::std.brr* s) => (byte*)&s->_Myval2.second;
}
