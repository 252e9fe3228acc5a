// Native types that Module1 and the CLI classes name, as the assembly's own value types.
// Layouts are those of the 32-bit x86 process the glue was written for; fields only where code reads them by name.
using System.Runtime.InteropServices;

internal partial struct AuthAdapterControl
{
    internal partial struct ConstructedValue { }
    internal partial struct RefCountBlock { }
}
internal partial struct HeaderProviderPlacement
{
    internal partial struct __clr_placement_new_t { }
}
internal partial struct SyncObserverRoot { }
internal partial struct UrlComponentsPlacement
{
    internal partial struct __clr_placement_new_t { }
}
internal partial struct WideCharPlacement
{
    internal partial struct __clr_placement_new_t { }
}
internal partial struct WideStringPlacement
{
    internal partial struct __clr_placement_new_t { }
}
internal partial struct ad
{
    internal partial struct __clr_placement_new_t { }
}
internal partial struct af
{
    internal partial struct __clr_placement_new_t { }
}
internal partial struct ah
{
    internal partial struct __clr_placement_new_t { }
}
internal partial struct an
{
    internal partial struct __clr_placement_new_t { }
}
internal partial struct ar
{
    internal partial struct __clr_placement_new_t { }
}
internal partial struct ay
{
    internal partial struct __clr_placement_new_t { }
}
internal partial struct az
{
    internal partial struct __clr_placement_new_t { }
}
internal partial struct bh
{
    internal partial struct __clr_placement_new_t { }
}
internal partial struct e
{
    internal partial struct __clr_placement_new_t { }
}
internal partial struct g
{
    internal partial struct __clr_placement_new_t { }
}

namespace GalretiaNetworking
{
    internal partial struct HttpResponse { }
    internal partial struct UrlComponents { }
}

namespace GalretiaUtils
{
    internal partial struct GalretiaError { }
    internal partial struct IGalretiaError { }
}

namespace MeldeTo
{
    internal partial struct GacsPlugin { }
    public partial struct GacsUrlInfo { }
    internal partial struct IGacsClientHandle { }
    internal partial struct IGacsConfiguration { }
    internal partial struct IGacsDiscoveryDocumentResponse { }
    internal partial struct IGacsPublicDocumentResponse { }
    internal partial struct IGacsRpcClient { }
    internal partial struct IGacsStore { }
    internal partial struct IGacsSyncObserver { }
    internal partial struct IGacsUser { }
    internal partial struct IGalretiaHttpHeaderProviderService { }
    public partial struct MigrationUrl { }
    internal partial struct MockNativeGacsDiscoveryDocumentResponse { }
    internal partial struct MockNativeGacsPublicDocumentResponse { }
    internal partial struct MockNativeGacsRpcClient
    {
        internal partial struct AsyncFetchDiscoveryDocumentCall { }
        internal partial struct AsyncFetchPublicDocumentCall { }
        internal partial struct DelayedCallback { }
        internal partial struct DiscoveryMockData { }
        internal partial struct FinalizeConfigMockData { }
        internal partial struct PublicDocMockData { }
        internal partial struct SettingMockData { }
    }
    internal partial struct ServiceURL { }
    internal partial struct bz
    {
        internal partial struct CallbackScope10
        {
            internal partial struct DelayedCallbackLambdaA10 { }
        }
        internal partial struct CallbackScope5
        {
            internal partial struct DelayedCallbackLambdaA5 { }
        }
        internal partial struct CallbackScope8
        {
            internal partial struct DelayedCallbackLambdaA8 { }
        }
    }
    internal partial struct ca
    {
        internal partial struct CallbackScope10
        {
            internal partial struct DelayedCallbackLambdaB10 { }
        }
        internal partial struct CallbackScope5
        {
            internal partial struct DelayedCallbackLambdaB5 { }
        }
        internal partial struct CallbackScope8
        {
            internal partial struct DelayedCallbackLambdaB8 { }
        }
    }
    internal partial struct StringSetting { }
    internal partial struct FlagSetting { }
    internal partial struct NumberSetting { }
}

namespace a
{
    internal partial struct abg { }
    internal partial struct abi { }
    internal partial struct abn { }
    internal partial struct abp { }
    internal partial struct abs { }
    internal partial struct abu { }
    internal partial struct atf { }
    internal partial struct atg { }
    internal partial struct ath { }
    internal partial struct ati { }
    internal partial struct atj { }
    internal partial struct bma { }
}

namespace msclr
{
    internal partial struct HeaderProviderRoot { }
}

namespace std
{
    internal partial struct AuthDelegateAdapterPtr { }
    internal partial struct AuthDelegatePtr { }
    internal partial struct AuthDeleterGuard { }
    internal partial struct ErrorPtrPair { }
    internal partial struct FunctionImpl { }
    internal partial struct FunctionStorage { }
    internal partial struct GacsStoreDeleter { }
    internal partial struct GacsStorePair { }
    internal partial struct GacsStorePtr { }
    internal partial struct GacsStoreRefCount { }
    internal partial struct GacsStoreUniquePtr { }
    internal partial struct HeaderCallback { }
    internal partial struct HeaderProviderAdapterPtr { }
    internal partial struct HeaderProviderOwner { }
    internal partial struct HeaderProviderServicePtr { }
    internal partial struct OptionalUrlComponents { }
    internal partial struct OptionalUrlComponentsAssignBase { }
    internal partial struct OptionalUrlComponentsConstructBase { }
    internal partial struct OptionalUrlComponentsCopyBase { }
    internal partial struct OptionalUrlComponentsDestructBase { }
    internal partial struct OptionalUrlComponentsMoveBase { }
    internal partial struct OptionalUrlComponentsStorage { }
    internal partial struct OptionalWideString { }
    internal partial struct OwnedPointer { }
    internal partial struct QueryMap { }
    internal partial struct QueryMapBase { }
    internal partial struct QueryMapNode { }
    internal partial struct QueryMapNodeAllocator { }
    internal partial struct QueryMapTree { }
    internal partial struct QueryMapValue { }
    internal partial struct StringMapAllocator { }
    internal partial struct StringTree { }
    internal partial struct StringTreeAllocator { }
    internal partial struct StringTreeCompressedPair { }
    internal partial struct StringTreeImpl
    {
        internal partial struct EraseScope { }
    }
    internal partial struct StringTreeNode { }
    internal partial struct StringTreeNodeAllocator { }
    internal partial struct StringTreePair { }
    internal partial struct StringTreeSourceAllocator { }
    internal partial struct StringTreeValue { }
    internal partial struct SyncObserverAdapterPtr { }
    internal partial struct SyncObserverHolder { }
    internal partial struct SyncObserverOwner { }
    internal partial struct SyncObserverPtr { }
    internal partial struct WideCharAllocator { }
    internal partial struct WideString { }
    internal partial struct WideStringAllocPair { }
    internal partial struct WideStringBackout { }
    internal partial struct WideStringData { }
    internal partial struct WideStringImpl { }
    internal partial struct WideStringValue
    {
        internal partial struct _Bxty { }
    }
    internal partial struct WideStringVector { }
    internal partial struct WideStringVectorAllocator { }
    internal partial struct WideStringVectorPair { }
    internal partial struct _Container_base12 { }
    internal partial struct _Container_proxy { }
    internal partial struct _One_then_variadic_args_t { }
    internal partial struct _Ref_count_base { }
    internal partial struct _Zero_then_variadic_args_t { }
    internal partial struct FlagSettingResult { }
    internal partial struct NumberSettingResult { }
    internal partial struct StringSettingResult { }
    internal partial struct abc { }
    internal partial struct InPlaceIndex0 { }
    internal partial struct ValuelessSettingTaggedRef { }
    internal partial struct DiscoveryMockVariant { }
    internal partial struct ClientHandleResponseTuple { }
    internal partial struct DiscoveryMockVariantStorage { }
    internal partial struct DiscoveryMockVariantLayer { }
    internal partial struct acz { }
    internal partial struct PublicDocMockVariant { }
    internal partial struct PublicDocMockVariantStorage { }
    internal partial struct PublicDocMockVariantLayer { }
    internal partial struct FinalizeConfigMockVariant { }
    internal partial struct FinalizeConfigMockVariantStorage { }
    internal partial struct FinalizeConfigMockVariantLayer { }
    internal partial struct WordResult { }
    internal partial struct WordResultLayer { }
    internal partial struct aed { }
    internal partial struct FlagSettingResultLayer { }
    internal partial struct NumberSettingResultLayer { }
    internal partial struct StringSettingResultLayer { }
    internal partial struct afi { }
    internal partial struct WordResultBase { }
    internal partial struct FinalizeConfigMockVariantBase { }
    internal partial struct PublicDocMockVariantBase { }
    internal partial struct DiscoveryMockVariantBase { }
    internal partial struct agg { }
    internal partial struct agh { }
    internal partial struct agm { }
    internal partial struct ahf { }
    internal partial struct ahh { }
    internal partial struct apl { }
    internal partial struct apm { }
    internal partial struct ServiceUrlVectorData { }
    internal partial struct MigrationUrlVector { }
    internal partial struct aqj { }
    internal partial struct aqq { }
    internal partial struct MigrationUrlVectorData { }
    internal partial struct ara { }
    internal partial struct InPlaceIndex1 { }
    internal partial struct avp { }
    internal partial struct axk { }
    internal partial struct CallbackFunctionImpl { }
    internal partial struct biv { }
    internal partial struct bjf { }
    internal partial struct bjg { }
    internal partial struct bjh { }
    internal partial struct bji { }
    internal partial struct GacsUserPtrBase { }
    internal partial struct bkf { }
    internal partial struct bkn { }
    internal partial struct bko { }
    internal partial struct bky { }
    internal partial struct bkz { }
    internal partial struct MigrationUrlVectorGuard { }
    internal partial struct ServiceUrlVectorGuard { }
    internal partial struct FlagSettingTaggedRef { }
    internal partial struct NumberSettingTaggedRef { }
    internal partial struct bml { }
    internal partial struct bmm { }
    internal partial struct bmn { }
    internal partial struct bmo { }
    internal partial struct bmp { }
    internal partial struct SettingMockVariant { }
    internal partial struct SettingMockVariantLayer { }
    internal partial struct SettingMockVariantStorage { }
    internal partial struct bng { }
    internal partial struct bnh { }
    internal partial struct FinalizeConfigMockIterator { }
    internal partial struct FinalizeConfigMockValue { }
    internal partial struct FinalizeConfigMockConstIterator { }
    internal partial struct PublicDocMockIterator { }
    internal partial struct PublicDocMockValue { }
    internal partial struct PublicDocMockConstIterator { }
    internal partial struct DiscoveryMockIterator { }
    internal partial struct DiscoveryMockValue { }
    internal partial struct DiscoveryMockConstIterator { }
    internal partial struct SettingMockIterator { }
    internal partial struct SettingMockValue { }
    internal partial struct SettingMockConstIterator { }
    internal partial struct bnu { }
    internal partial struct bnv { }
    internal partial struct bnw { }
    internal partial struct SettingMockVariantBase { }
    internal partial struct SettingMockVariantTail { }
    internal partial struct FinalizeConfigMockTree { }
    internal partial struct PublicDocMockTree { }
    internal partial struct DiscoveryMockTree { }
    internal partial struct SettingMockNode { }
    internal partial struct SettingMockTreeImpl { }
    internal partial struct FinalizeConfigMockNode { }
    internal partial struct FinalizeConfigMockTreeImpl { }
    internal partial struct PublicDocMockNode { }
    internal partial struct PublicDocMockTreeImpl { }
    internal partial struct DiscoveryMockNode { }
    internal partial struct DiscoveryMockTreeImpl { }
    internal partial struct FinalizeConfigMockUncheckedIterator { }
    internal partial struct PublicDocMockUncheckedIterator { }
    internal partial struct DiscoveryMockUncheckedIterator { }
    internal partial struct SettingMockUncheckedIterator { }
    internal partial struct boy { }
    internal partial struct bpa { }
    internal partial struct bpc { }
    internal partial struct bpd { }
    internal partial struct SettingMockNodeAllocator { }
    internal partial struct FinalizeConfigMockNodeAllocator { }
    internal partial struct PublicDocMockNodeAllocator { }
    internal partial struct DiscoveryMockNodeAllocator { }
    internal partial struct bpk { }
    internal partial struct bpl { }
    internal partial struct bpm { }
    internal partial struct SettingMockTreePair { }
    internal partial struct FinalizeConfigMockTreePair { }
    internal partial struct PublicDocMockTreePair { }
    internal partial struct DiscoveryMockTreePair { }
    internal partial struct DelayedCallbackMapAllocator { }
    internal partial struct bpy { }
    internal partial struct bpz { }
    internal partial struct bqa { }
    internal partial struct bqb { }
    internal partial struct bqc { }
    internal partial struct SettingMockTreeCompressedPair { }
    internal partial struct SettingMockMoveVisitor { }
    internal partial struct FinalizeConfigMockTreeCompressedPair { }
    internal partial struct PublicDocMockTreeCompressedPair { }
    internal partial struct PublicDocMockMoveVisitor { }
    internal partial struct DiscoveryMockTreeCompressedPair { }
    internal partial struct DiscoveryMockMoveVisitor { }
    internal partial struct bqm { }
    internal partial struct bqo { }
    internal partial struct bqq { }
    internal partial struct bqs { }
    internal partial struct DiscoveryCallVectorGuard { }
    internal partial struct PublicDocCallVectorGuard { }
    internal partial struct bqv { }
    internal partial struct GalretiaErrorTempOwner { }
    internal partial struct PublicDocCallVectorImpl { }
    internal partial struct DiscoveryCallVectorImpl { }
    internal partial struct bqz { }
    internal partial struct bra { }
    internal partial struct brb { }
    internal partial struct brc { }
    internal partial struct brm { }
    internal partial struct brn { }
    internal partial struct bro { }
    internal partial struct brp { }
    internal partial struct brq { }
    internal partial struct brr { }
    internal partial struct SettingMockDestroyScope
    {
        internal partial struct DestroyLambdaScope
        {
            internal partial struct SettingMockDestroyVisitor { }
        }
    }
    internal partial struct NarrowString { }
    internal partial struct UrlQueryMapBase { }
    internal partial struct UrlQueryMap { }
    internal partial struct NarrowStringData { }
    internal partial struct EmptyContainerBase { }
    internal partial struct StringLess { }
    internal partial struct GalretiaErrorPtr { }
    internal partial struct IGalretiaErrorUniquePtr { }
    internal partial struct nullopt_t { }
    internal partial struct GalretiaErrorUniquePtr { }
    internal partial struct ts { }
    internal partial struct PublicDocumentResponsePtr { }
    internal partial struct GacsPluginVector { }
    internal partial struct HeaderProviderSharedPtr { }
    internal partial struct AuthDelegateSharedPtr { }
    internal partial struct vf { }
    internal partial struct ys { }
    internal partial struct yt { }
    internal partial struct yz { }
    internal partial struct ServiceUrlVector { }
    internal partial struct SyncObserverSharedPtr { }
    internal partial struct ClientHandlePtr { }
}

namespace std.chrono
{
    internal partial struct vr { }
    internal partial struct vt { }
    internal partial struct vu { }
    internal partial struct vv { }
    internal partial struct MillisecondDuration { }
}

