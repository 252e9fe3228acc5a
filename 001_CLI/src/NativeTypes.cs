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
        internal partial struct __l10
        {
            internal partial struct bna { }
        }
        internal partial struct __l5
        {
            internal partial struct bmx { }
        }
        internal partial struct __l8
        {
            internal partial struct bmz { }
        }
    }
    internal partial struct ca
    {
        internal partial struct __l10
        {
            internal partial struct bne { }
        }
        internal partial struct __l5
        {
            internal partial struct bnb { }
        }
        internal partial struct __l8
        {
            internal partial struct bnd { }
        }
    }
    internal partial struct to { }
    internal partial struct tp { }
    internal partial struct tq { }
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
    internal partial struct aav { }
    internal partial struct aaw { }
    internal partial struct aax { }
    internal partial struct abc { }
    internal partial struct abx { }
    internal partial struct aci { }
    internal partial struct acs { }
    internal partial struct act { }
    internal partial struct acu { }
    internal partial struct acw { }
    internal partial struct acz { }
    internal partial struct adc { }
    internal partial struct ade { }
    internal partial struct adg { }
    internal partial struct adm { }
    internal partial struct adn { }
    internal partial struct adp { }
    internal partial struct adu { }
    internal partial struct adx { }
    internal partial struct aed { }
    internal partial struct aee { }
    internal partial struct aei { }
    internal partial struct aem { }
    internal partial struct afi { }
    internal partial struct afn { }
    internal partial struct afr { }
    internal partial struct afv { }
    internal partial struct afz { }
    internal partial struct agg { }
    internal partial struct agh { }
    internal partial struct agm { }
    internal partial struct ahf { }
    internal partial struct ahh { }
    internal partial struct apl { }
    internal partial struct apm { }
    internal partial struct aps { }
    internal partial struct aqh { }
    internal partial struct aqj { }
    internal partial struct aqq { }
    internal partial struct aqz { }
    internal partial struct ara { }
    internal partial struct atm { }
    internal partial struct avp { }
    internal partial struct axk { }
    internal partial struct ayo { }
    internal partial struct biv { }
    internal partial struct bjf { }
    internal partial struct bjg { }
    internal partial struct bjh { }
    internal partial struct bji { }
    internal partial struct bjj { }
    internal partial struct bkf { }
    internal partial struct bkn { }
    internal partial struct bko { }
    internal partial struct bky { }
    internal partial struct bkz { }
    internal partial struct blj { }
    internal partial struct blr { }
    internal partial struct bmf { }
    internal partial struct bmg { }
    internal partial struct bml { }
    internal partial struct bmm { }
    internal partial struct bmn { }
    internal partial struct bmo { }
    internal partial struct bmp { }
    internal partial struct bmq { }
    internal partial struct bmr { }
    internal partial struct bmv { }
    internal partial struct bng { }
    internal partial struct bnh { }
    internal partial struct bni { }
    internal partial struct bnj { }
    internal partial struct bnk { }
    internal partial struct bnl { }
    internal partial struct bnm { }
    internal partial struct bnn { }
    internal partial struct bno { }
    internal partial struct bnp { }
    internal partial struct bnq { }
    internal partial struct bnr { }
    internal partial struct bns { }
    internal partial struct bnt { }
    internal partial struct bnu { }
    internal partial struct bnv { }
    internal partial struct bnw { }
    internal partial struct bnx { }
    internal partial struct bny { }
    internal partial struct bob { }
    internal partial struct boc { }
    internal partial struct bod { }
    internal partial struct bof { }
    internal partial struct bog { }
    internal partial struct boh { }
    internal partial struct boi { }
    internal partial struct boj { }
    internal partial struct bok { }
    internal partial struct bol { }
    internal partial struct bom { }
    internal partial struct bor { }
    internal partial struct bos { }
    internal partial struct bot { }
    internal partial struct bou { }
    internal partial struct boy { }
    internal partial struct bpa { }
    internal partial struct bpc { }
    internal partial struct bpd { }
    internal partial struct bpe { }
    internal partial struct bpg { }
    internal partial struct bph { }
    internal partial struct bpi { }
    internal partial struct bpk { }
    internal partial struct bpl { }
    internal partial struct bpm { }
    internal partial struct bpn { }
    internal partial struct bpo { }
    internal partial struct bpp { }
    internal partial struct bpq { }
    internal partial struct bpx { }
    internal partial struct bpy { }
    internal partial struct bpz { }
    internal partial struct bqa { }
    internal partial struct bqb { }
    internal partial struct bqc { }
    internal partial struct bqe { }
    internal partial struct bqf { }
    internal partial struct bqg { }
    internal partial struct bqh { }
    internal partial struct bqi { }
    internal partial struct bqj { }
    internal partial struct bqk { }
    internal partial struct bqm { }
    internal partial struct bqo { }
    internal partial struct bqq { }
    internal partial struct bqs { }
    internal partial struct bqt { }
    internal partial struct bqu { }
    internal partial struct bqv { }
    internal partial struct bqw { }
    internal partial struct bqx { }
    internal partial struct bqy { }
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
    internal partial struct cj
    {
        internal partial struct __l3
        {
            internal partial struct bpf { }
        }
    }
    internal partial struct fm { }
    internal partial struct fq { }
    internal partial struct gw { }
    internal partial struct hm { }
    internal partial struct hq { }
    internal partial struct hr { }
    internal partial struct lz { }
    internal partial struct mm { }
    internal partial struct nullopt_t { }
    internal partial struct pq { }
    internal partial struct ts { }
    internal partial struct tv { }
    internal partial struct tw { }
    internal partial struct tx { }
    internal partial struct ty { }
    internal partial struct vf { }
    internal partial struct ys { }
    internal partial struct yt { }
    internal partial struct yz { }
    internal partial struct zb { }
    internal partial struct zc { }
    internal partial struct zw { }
}

namespace std.chrono
{
    internal partial struct vr { }
    internal partial struct vt { }
    internal partial struct vu { }
    internal partial struct vv { }
    internal partial struct xl { }
}

