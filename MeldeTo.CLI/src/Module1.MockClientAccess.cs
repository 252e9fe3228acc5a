/*
 * Raw-memory helpers for a mock RPC client that build, copy, clear and destroy contiguous vectors,
 * string-keyed trees and tagged-union mock results. Addresses are stored and read as 32-bit words,
 * so every offset here reflects a 32-bit layout. Vectors are three words (first, last, end) with
 * element sizes of 136 bytes for ServiceURL, 60 for public-document calls and 36 for discovery
 * calls. Trees keep their head node in the first word, and iterators hold a bare node pointer
 * whose key/value pair sits 16 bytes in. Variant accessors check a tag byte before returning the
 * storage as the matching alternative, while the raw accessors skip that check.
 */
using MeldeTo;
using static MeldeTo.ServiceURL;
using static MeldeTo.IGacsDiscoveryDocumentResponse;
using static MeldeTo.MockNativeGacsDiscoveryDocumentResponse;
using static MeldeTo.IGacsPublicDocumentResponse;
using static MeldeTo.MockNativeGacsPublicDocumentResponse;
using static MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall;
using static MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall;
using static MeldeTo.MockNativeGacsRpcClient;
using static MeldeTo.FlagSetting;
using static MeldeTo.StringSetting;
using static MeldeTo.NumberSetting;
using static MeldeTo.MockNativeGacsRpcClient.DiscoveryMockData;
using static MeldeTo.MockNativeGacsRpcClient.FinalizeConfigMockData;
using static MeldeTo.MockNativeGacsRpcClient.PublicDocMockData;
using static MeldeTo.MockNativeGacsRpcClient.SettingMockData;

internal partial class Module1
{
    /// <summary>
    /// Empty body: calling it with any pointer, including null, has no effect on the response.
    /// </summary>
    internal static unsafe void ihx(IGacsDiscoveryDocumentResponse* s)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iig(MockNativeGacsDiscoveryDocumentResponse* s)
    {
        // Reads the single byte at offset 340 of the mock discovery response; any nonzero value
        // counts as true, so 1 and 255 both report set.
        return *(byte*)((nint)s + 340) != 0;
    }

    /// <summary>
    /// The three words of s are zeroed first so the target starts as an empty vector before iik
    /// fills it from the source range; s is returned so the call can be used as an expression.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ServiceUrlVector* CopyConstructServiceUrlVector(std.ServiceUrlVector* s, std.ServiceUrlVector* _Right)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        // The source's last pointer is the second word, four bytes after its first pointer.
        std.ServiceUrlVector* last = (std.ServiceUrlVector*)((nint)_Right + 4);
        // Count is the byte span divided by the 136-byte ServiceURL size: first 0x1000 and last
        // 0x1110 give a 272-byte span and 2 elements, and an empty source gives 0.
        iik(s, (uint)((*(int*)last - *(int*)_Right) / 136), (ServiceURL**)_Right, (ServiceURL**)last);
        return s;
    }

    /// <summary>
    /// Ignores _Al, so nothing from the source allocator is copied into s; s is returned unchanged.
    /// </summary>
    internal static unsafe std.apl* iii(std.apl* s, std.apl* _Al)
    {
        return s;
    }

    /// <summary>
    /// Only zeroes first, last and end, leaving an empty vector with no storage; neither the tag
    /// argument nor _Val1 is read.
    /// </summary>
    internal static unsafe std.apm* iij(std.apm* s, std._One_then_variadic_args_t __unnamed000, std.apl* _Val1)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        return s;
    }

    /// <summary>
    /// A zero handle means nothing is held, so TidyServiceUrlVector is only called for a nonzero value.
    /// </summary>
    internal static unsafe void DestroyServiceUrlVectorGuard(std.ServiceUrlVectorGuard* s)
    {
        // The handle is the guard's first 32-bit word.
        uint handle = (uint)(*(int*)s);
        if (handle != 0u)
        {
            TidyServiceUrlVector(handle);
        }
    }

    /// <summary>
    /// Asking for more than the maximum size max_size reports throws before any allocation. The
    /// capacity check must stay ahead of the allocation.
    /// </summary>
    internal static unsafe void BuyServiceUrlVectorStorage(std.ServiceUrlVector* s, uint _Newcapacity)
    {
        // If max_size reports N, a request for N+1 throws while exactly N passes through to iin.
        if (_Newcapacity > max_size(s))
        {
            ThrowWideStringVectorTooLong();
        }
        iin(s, _Newcapacity);
    }

    /// <summary>
    /// Overwrites all three pointer words without freeing or moving anything already held, so any
    /// old storage must be dealt with before this runs.
    /// </summary>
    internal static unsafe void iin(std.ServiceUrlVector* s, uint _Newcapacity)
    {
        // After the writes below, first and last both equal the buffer (size 0), and end lies
        // capacity*136 bytes further on; for a capacity of 3 that is buffer+408.
        ServiceURL* buffer = allocate((std.apl*)s, _Newcapacity);
        *(int*)s = (int)buffer;
        *(int*)((nint)s + 4) = (int)buffer;
        *(int*)((nint)s + 8) = (int)((int)_Newcapacity * 136 + (nint)buffer);
    }

    /// <summary>
    /// Identity: returns _Arg as given.
    /// </summary>
    internal static unsafe ServiceURL** iio(ServiceURL** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Placement form: nothing is allocated and the size and tag arguments are ignored, so the
    /// memory at _Where stays owned by the caller.
    /// </summary>
    internal static unsafe void* @new(uint __unnamed000, void* _Where, an.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Empty body, so the public document response is left untouched.
    /// </summary>
    internal static unsafe void iit(IGacsPublicDocumentResponse* s)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iiy(MockNativeGacsPublicDocumentResponse* s)
    {
        // True for any nonzero byte at offset 128 of the mock public document response.
        return *(byte*)((nint)s + 128) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ije(MockNativeGacsPublicDocumentResponse* s)
    {
        // Same test as iiy, but on the byte at offset 252.
        return *(byte*)((nint)s + 252) != 0;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, e.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// The first word records the owning container and the second is zeroed, so the new proxy
    /// starts with no attached entry.
    /// </summary>
    internal static unsafe std._Container_proxy* ijf(std._Container_proxy* s, std._Container_base12* _Mycont_)
    {
        *(int*)s = (int)_Mycont_;
        *(int*)((nint)s + 4) = 0;
        return s;
    }

    /// <summary>
    /// Empty body.
    /// </summary>
    internal static unsafe void ijg(std._Container_base12* s)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ijk(MockNativeGacsRpcClient* s, IGacsConfiguration* configuration)
    {
        // Always reports failure; the configuration is neither read nor stored.
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FailMockRpcClientHandleCall(MockNativeGacsRpcClient* s, IGacsClientHandle* handle, std.IGalretiaErrorUniquePtr* error)
    {
        // Always returns false without writing handle or error, so the caller sees failure while
        // error keeps whatever it held before.
        return false;
    }

    /// <summary>
    /// Examines only the word at offset 4 of the delegate object and hands it to del when it is
    /// nonzero; a zero word skips del.
    /// </summary>
    internal static unsafe void ijy(MockNativeGacsRpcClient* s, std.ara* @delegate)
    {
        uint target = (uint)(*(int*)((nint)@delegate + 4));
        if (target != 0u)
        {
            del(target);
        }
    }

    /// <summary>
    /// Only the second word of A_1 is examined, and it goes to del when nonzero; handle and error
    /// stay untouched, and false is returned either way.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FailFirstMockRpcObserverCall(MockNativeGacsRpcClient* s, IGacsClientHandle* A_0, std.SyncObserverSharedPtr* A_1, std.IGalretiaErrorUniquePtr* A_2)
    {
        uint target = (uint)(*(int*)((nint)A_1 + 4));
        if (target != 0u)
        {
            del(target);
        }
        return false;
    }

    /// <summary>
    /// Same body as FailFirstMockRpcObserverCall, so a change to one is not reflected in the other.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FailSecondMockRpcObserverCall(MockNativeGacsRpcClient* s, IGacsClientHandle* A_0, std.SyncObserverSharedPtr* A_1, std.IGalretiaErrorUniquePtr* A_2)
    {
        uint target = (uint)(*(int*)((nint)A_1 + 4));
        if (target != 0u)
        {
            del(target);
        }
        return false;
    }

    /// <summary>
    /// Runs iou on the same address viewed as std.bnu, so std.bml and std.bnu share their layout
    /// from offset 0.
    /// </summary>
    internal static unsafe std.bml* ikd(std.bml* s)
    {
        iou((std.bnu*)s);
        return s;
    }

    /// <summary>
    /// Empty body.
    /// </summary>
    internal static unsafe void ikh(IGacsRpcClient* s)
    {
    }

    /// <summary>
    /// Forwards to DestroyDiscoveryMockTree on the same address; the std.bmm layout begins with the
    /// discovery tree.
    /// </summary>
    internal static unsafe void iki(std.bmm* s)
    {
        DestroyDiscoveryMockTree((std.DiscoveryMockTree*)s);
    }

    /// <summary>
    /// Forwards to DestroyPublicDocMockTree at the same address.
    /// </summary>
    internal static unsafe void ikj(std.bmn* s)
    {
        DestroyPublicDocMockTree((std.PublicDocMockTree*)s);
    }

    /// <summary>
    /// Forwards to DestroyFinalizeConfigMockTree at the same address.
    /// </summary>
    internal static unsafe void ikk(std.bmo* s)
    {
        DestroyFinalizeConfigMockTree((std.FinalizeConfigMockTree*)s);
    }

    /// <summary>
    /// Destroys the setting tree through ipa, which erases from the head.
    /// </summary>
    internal static unsafe void ikl(std.bmp* s)
    {
        ipa((std.bnv*)s);
    }

    /// <summary>
    /// Delegates to iot, which empties the container and then frees its 8-byte proxy.
    /// </summary>
    internal static unsafe void ikm(std.bml* s)
    {
        iot((std.bnu*)s);
    }

    /// <summary>
    /// Default-constructs the discovery mock variant in place and returns s.
    /// </summary>
    internal static unsafe DiscoveryMockData* ikp(DiscoveryMockData* s)
    {
        ConstructDefaultDiscoveryMockData((std.DiscoveryMockVariant*)s);
        return s;
    }

    /// <summary>
    /// Move-constructs through the shared variant-base routine; A_0 is the source.
    /// </summary>
    internal static unsafe DiscoveryMockData* ikr(DiscoveryMockData* s, DiscoveryMockData* A_0)
    {
        MoveConstructDiscoveryMockData((std.DiscoveryMockVariantBase*)s, (std.DiscoveryMockVariantBase*)A_0);
        return s;
    }

    /// <summary>
    /// Same move routine as ikr, only typed on the variant instead of the data wrapper.
    /// </summary>
    internal static unsafe std.DiscoveryMockVariant* MoveConstructDiscoveryVariant(std.DiscoveryMockVariant* s, std.DiscoveryMockVariant* A_0)
    {
        MoveConstructDiscoveryMockData((std.DiscoveryMockVariantBase*)s, (std.DiscoveryMockVariantBase*)A_0);
        return s;
    }

    /// <summary>
    /// Default-constructs the public document mock variant in place.
    /// </summary>
    internal static unsafe PublicDocMockData* ikv(PublicDocMockData* s)
    {
        ConstructDefaultPublicDocMockData((std.PublicDocMockVariant*)s);
        return s;
    }

    /// <summary>
    /// Move-constructs the public document data from A_0 via the variant base.
    /// </summary>
    internal static unsafe PublicDocMockData* ikx(PublicDocMockData* s, PublicDocMockData* A_0)
    {
        MoveConstructPublicDocMockData((std.PublicDocMockVariantBase*)s, (std.PublicDocMockVariantBase*)A_0);
        return s;
    }

    /// <summary>
    /// Same move routine as ikx, typed on the variant.
    /// </summary>
    internal static unsafe std.PublicDocMockVariant* MoveConstructPublicDocVariant(std.PublicDocMockVariant* s, std.PublicDocMockVariant* A_0)
    {
        MoveConstructPublicDocMockData((std.PublicDocMockVariantBase*)s, (std.PublicDocMockVariantBase*)A_0);
        return s;
    }

    /// <summary>
    /// Default-constructs the finalize-config mock variant in place.
    /// </summary>
    internal static unsafe FinalizeConfigMockData* ilb(FinalizeConfigMockData* s)
    {
        ConstructDefaultFinalizeConfigMockData((std.FinalizeConfigMockVariant*)s);
        return s;
    }

    /// <summary>
    /// Moves A_0 into s through the finalize-config variant base.
    /// </summary>
    internal static unsafe FinalizeConfigMockData* ild(FinalizeConfigMockData* s, FinalizeConfigMockData* A_0)
    {
        MoveConstructFinalizeConfigMockData((std.FinalizeConfigMockVariantBase*)s, (std.FinalizeConfigMockVariantBase*)A_0);
        return s;
    }

    /// <summary>
    /// Default-constructs the setting mock variant in place.
    /// </summary>
    internal static unsafe SettingMockData* ili(SettingMockData* s)
    {
        ConstructDefaultSettingMockData((std.SettingMockVariant*)s);
        return s;
    }

    /// <summary>
    /// Moves A_0 into s through the setting variant base.
    /// </summary>
    internal static unsafe SettingMockData* ill(SettingMockData* s, SettingMockData* A_0)
    {
        MoveConstructSettingMockData((std.SettingMockVariantBase*)s, (std.SettingMockVariantBase*)A_0);
        return s;
    }

    /// <summary>
    /// Same move as ill, typed on the variant.
    /// </summary>
    internal static unsafe std.SettingMockVariant* MoveConstructSettingVariant(std.SettingMockVariant* s, std.SettingMockVariant* A_0)
    {
        MoveConstructSettingMockData((std.SettingMockVariantBase*)s, (std.SettingMockVariantBase*)A_0);
        return s;
    }

    /// <summary>
    /// The narrow string begins at offset 0 of StringSetting and is made empty here.
    /// </summary>
    internal static unsafe StringSetting* ConstructStringSetting(StringSetting* s)
    {
        ConstructEmptyNarrowString((std.NarrowString*)s);
        return s;
    }

    /// <summary>
    /// Checked access: a tag other than 0 ends in euv.
    /// </summary>
    internal static unsafe FlagSetting* GetFlagSettingByType(std.SettingMockVariant* _Var)
    {
        return ima(_Var);
    }

    /// <summary>
    /// Variant access by index. The active-alternative tag is the byte at offset 32. Tag 0 returns
    /// the storage as FlagSetting. Any other tag calls euv and yields null.
    /// </summary>
    internal static unsafe FlagSetting* ima(std.SettingMockVariant* _Var)
    {
        // The tag is read as a signed byte, so 0xFF compares as -1 and fails every tag check.
        if (*(sbyte*)((nint)_Var + 32) == 0)
        {
            return (FlagSetting*)_Var;
        }
        euv();
        return null;
    }

    /// <summary>
    /// Unchecked cast; the caller must already know that tag 0 is active.
    /// </summary>
    internal static unsafe FlagSetting* GetRawFlagSetting(std.SettingMockVariantStorage* _Obj)
    {
        return (FlagSetting*)_Obj;
    }

    /// <summary>
    /// Checked access; only tag 3 succeeds.
    /// </summary>
    internal static unsafe std.IGalretiaErrorUniquePtr* GetSettingErrorByType(std.SettingMockVariant* _Var)
    {
        return imd(_Var);
    }

    /// <summary>
    /// Tag 3 at offset 32 selects the std.IGalretiaErrorUniquePtr error alternative. A mismatch goes to euv.
    /// </summary>
    internal static unsafe std.IGalretiaErrorUniquePtr* imd(std.SettingMockVariant* _Var)
    {
        if (*(sbyte*)((nint)_Var + 32) == 3)
        {
            return (std.IGalretiaErrorUniquePtr*)_Var;
        }
        euv();
        return null;
    }

    /// <summary>
    /// Unchecked cast to the error alternative; the tag is not consulted.
    /// </summary>
    internal static unsafe std.IGalretiaErrorUniquePtr* GetRawSettingError(std.SettingMockVariantStorage* _Obj)
    {
        return (std.IGalretiaErrorUniquePtr*)_Obj;
    }

    /// <summary>
    /// Checked access; only tag 1 succeeds.
    /// </summary>
    internal static unsafe NumberSetting* GetNumberSettingByType(std.SettingMockVariant* _Var)
    {
        return imh(_Var);
    }

    /// <summary>
    /// Tag 1 at offset 32 selects NumberSetting. A mismatch goes to euv.
    /// </summary>
    internal static unsafe NumberSetting* imh(std.SettingMockVariant* _Var)
    {
        if (*(sbyte*)((nint)_Var + 32) == 1)
        {
            return (NumberSetting*)_Var;
        }
        euv();
        return null;
    }

    /// <summary>
    /// Unchecked cast; the caller must know tag 1 is active.
    /// </summary>
    internal static unsafe NumberSetting* GetRawNumberSetting(std.SettingMockVariantStorage* _Obj)
    {
        return (NumberSetting*)_Obj;
    }

    /// <summary>
    /// Checked access; only tag 2 succeeds.
    /// </summary>
    internal static unsafe StringSetting* GetStringSettingByType(std.SettingMockVariant* _Var)
    {
        return iml(_Var);
    }

    /// <summary>
    /// Tag 2 at offset 32 selects StringSetting, and a mismatch goes to euv; every alternative
    /// lives at offset 0, so a match returns _Var's own address.
    /// </summary>
    internal static unsafe StringSetting* iml(std.SettingMockVariant* _Var)
    {
        if (*(sbyte*)((nint)_Var + 32) == 2)
        {
            return (StringSetting*)_Var;
        }
        euv();
        return null;
    }

    /// <summary>
    /// Unchecked cast to StringSetting.
    /// </summary>
    internal static unsafe StringSetting* GetRawStringSetting(std.SettingMockVariantStorage* _Obj)
    {
        return (StringSetting*)_Obj;
    }

    /// <summary>
    /// Hands both objects to gkx as std.ahh and returns s so the call can be used as an expression.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ahf* gkw(std.ahf* s, std.ahf* A_0)
    {
        gkx((std.ahh*)s, (std.ahh*)A_0);
        return s;
    }

    /// <summary>
    /// Only the callback stored 8 bytes into the DelayedCallback goes to hkq; the first 8 bytes are
    /// not touched.
    /// </summary>
    internal static unsafe void imy(DelayedCallback* s)
    {
        std.avp* callback = (std.avp*)((nint)s + 8);
        hkq((std.axk*)callback);
    }

    /// <summary>
    /// Checked access; only tag 0 at offset 8 succeeds.
    /// </summary>
    internal static unsafe std.ClientHandlePtr* GetFinalizeConfigClientHandleByType(std.FinalizeConfigMockVariant* _Var)
    {
        return kpd(_Var);
    }

    /// <summary>
    /// A smaller variant whose tag byte sits at offset 8. Tag 0 gives std.ClientHandlePtr. Any other tag calls
    /// euv.
    /// </summary>
    internal static unsafe std.ClientHandlePtr* kpd(std.FinalizeConfigMockVariant* _Var)
    {
        // A tag at offset 8 means this variant's alternatives fit in its first 8 bytes.
        if (*(sbyte*)((nint)_Var + 8) == 0)
        {
            return (std.ClientHandlePtr*)_Var;
        }
        euv();
        return null;
    }

    /// <summary>
    /// Unchecked cast to the client handle alternative.
    /// </summary>
    internal static unsafe std.ClientHandlePtr* GetRawFinalizeConfigClientHandle(std.FinalizeConfigMockVariantStorage* _Obj)
    {
        return (std.ClientHandlePtr*)_Obj;
    }

    /// <summary>
    /// Checked access; only tag 1 at offset 8 succeeds.
    /// </summary>
    internal static unsafe std.IGalretiaErrorUniquePtr* GetFinalizeConfigErrorByType(std.FinalizeConfigMockVariant* _Var)
    {
        return kpf(_Var);
    }

    /// <summary>
    /// Tag 1 at offset 8 gives the std.IGalretiaErrorUniquePtr error alternative. A mismatch goes to euv.
    /// </summary>
    internal static unsafe std.IGalretiaErrorUniquePtr* kpf(std.FinalizeConfigMockVariant* _Var)
    {
        if (*(sbyte*)((nint)_Var + 8) == 1)
        {
            return (std.IGalretiaErrorUniquePtr*)_Var;
        }
        euv();
        return null;
    }

    /// <summary>
    /// Unchecked cast to the error alternative.
    /// </summary>
    internal static unsafe std.IGalretiaErrorUniquePtr* GetRawFinalizeConfigError(std.FinalizeConfigMockVariantStorage* _Obj)
    {
        return (std.IGalretiaErrorUniquePtr*)_Obj;
    }

    /// <summary>
    /// Clears the discovery queue at offset 56 and then the public-document queue at offset 68,
    /// both keeping their capacity; the 12-byte gap matches one three-word vector.
    /// </summary>
    internal static unsafe void inw(MockNativeGacsRpcClient* s)
    {
        iol((std.bng*)((nint)s + 56));
        ioh((std.bnh*)((nint)s + 68));
    }

    /// <summary>
    /// The iterator's only word is a node pointer, and the pair starts 16 bytes in: node 0x5000
    /// yields 0x5010.
    /// </summary>
    internal static unsafe std.FinalizeConfigMockValue* DereferenceFinalizeConfigMockIterator(std.FinalizeConfigMockIterator* s)
    {
        return (std.FinalizeConfigMockValue*)(*(int*)s + 16);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreFinalizeConfigMockConstIteratorsUnequal(std.FinalizeConfigMockConstIterator* s, std.FinalizeConfigMockConstIterator* _Right)
    {
        // Compares node addresses only and negates the result, so it is true when they differ.
        return (byte)((byte)(*(int*)s == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe std.PublicDocMockValue* DereferencePublicDocMockIterator(std.PublicDocMockIterator* s)
    {
        // Same 16-byte step from node to pair as the other iterators.
        return (std.PublicDocMockValue*)(*(int*)s + 16);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ArePublicDocMockConstIteratorsEqual(std.PublicDocMockConstIterator* s, std.PublicDocMockConstIterator* _Right)
    {
        // Equal exactly when both hold the same node address.
        return (byte)(*(int*)s == *(int*)_Right ? 1 : 0) != 0;
    }

    internal static unsafe std.DiscoveryMockValue* DereferenceDiscoveryMockIterator(std.DiscoveryMockIterator* s)
    {
        // Returns node + 16, where the discovery key/value pair begins.
        return (std.DiscoveryMockValue*)(*(int*)s + 16);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreDiscoveryMockConstIteratorsEqual(std.DiscoveryMockConstIterator* s, std.DiscoveryMockConstIterator* _Right)
    {
        // Equal when both iterators point to the same node.
        return (byte)(*(int*)s == *(int*)_Right ? 1 : 0) != 0;
    }

    internal static unsafe std.SettingMockValue* DereferenceSettingMockIterator(std.SettingMockIterator* s)
    {
        // Returns node + 16, where the setting key/value pair begins.
        return (std.SettingMockValue*)(*(int*)s + 16);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreSettingMockConstIteratorsUnequal(std.SettingMockConstIterator* s, std.SettingMockConstIterator* _Right)
    {
        // True when the node addresses differ.
        return (byte)((byte)(*(int*)s == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iof(std.aed* s)
    {
        // The two comparisons reduce to testing that the word at offset 36 is nonzero.
        return (byte)((byte)(*(int*)((nint)s + 36) == 0 ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe void ioh(std.bnh* s)
    {
        AsyncFetchPublicDocumentCall* call;
        int end;
        uint last;
        // first and last are the vector's first two words; when they are equal the vector is empty
        // and nothing is written.
        uint first = (uint)(*(int*)s);
        last = (uint)(*(int*)((nint)s + 4));
        if (first != last)
        {
            end = (int)last;
            call = (AsyncFetchPublicDocumentCall*)first;
            if (!((nint)call == end))
            {
                // Calls inj on each 60-byte element; first 0x2000 and last 0x2078 visit 0x2000 and
                // 0x203C, then last is reset to first so capacity is kept.
                do
                {
                    inj(call);
                    call = (AsyncFetchPublicDocumentCall*)((nint)call + 60);
                } while ((nint)call != (nint)(nuint)(uint)end);
            }
            *(int*)((nint)s + 4) = *(int*)s;
        }
    }

    /// <summary>
    /// Passes the vector and the element to iwp.
    /// </summary>
    internal static unsafe void ioi(std.bnh* s, AsyncFetchPublicDocumentCall* _Val)
    {
        iwp(s, _Val);
    }

    /// <summary>
    /// Passes the vector to iri.
    /// </summary>
    internal static unsafe void ioj(std.bnh* s)
    {
        iri(s);
    }

    /// <summary>
    /// The target is zeroed to an empty vector before iwr copies the source range into it.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bnh* iok(std.bnh* s, std.bnh* _Right)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        std.bnh* last = (std.bnh*)((nint)_Right + 4);
        // The 60-byte element size sets the count: a 180-byte span gives 3 calls.
        iwr(s, (uint)((*(int*)last - *(int*)_Right) / 60), (AsyncFetchPublicDocumentCall**)_Right, (AsyncFetchPublicDocumentCall**)last);
        return s;
    }

    /// <summary>
    /// Leaves an empty vector with no storage by zeroing first, last and end.
    /// </summary>
    internal static unsafe std.bnh* iok(std.bnh* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        return s;
    }

    /// <summary>
    /// Clears the pending discovery fetch queue. The whole range goes to DestroyFetchDiscoveryDocumentCallRange at once, then last is
    /// reset to first, so capacity is kept.
    /// </summary>
    internal static unsafe void iol(std.bng* s)
    {
        uint last;
        uint first = (uint)(*(int*)s);
        last = (uint)(*(int*)((nint)s + 4));
        if (first != last)
        {
            // The vector itself is passed again as the third argument, viewed as std.bpa.
            DestroyFetchDiscoveryDocumentCallRange(first, last, (std.bpa*)s);
            *(int*)((nint)s + 4) = *(int*)s;
        }
    }

    /// <summary>
    /// Passes the vector and the element to iwu.
    /// </summary>
    internal static unsafe void iom(std.bng* s, AsyncFetchDiscoveryDocumentCall* _Val)
    {
        iwu(s, _Val);
    }

    /// <summary>
    /// Hands the whole vector to TidyFetchDiscoveryDocumentCallVector.
    /// </summary>
    internal static unsafe void ion(std.bng* s)
    {
        TidyFetchDiscoveryDocumentCallVector(s);
    }

    /// <summary>
    /// The target is zeroed before iww copies the source range into it.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bng* ioo(std.bng* s, std.bng* _Right)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        std.bng* last = (std.bng*)((nint)_Right + 4);
        // The 36-byte element size sets the count: a 108-byte span gives 3 calls.
        iww(s, (uint)((*(int*)last - *(int*)_Right) / 36), (AsyncFetchDiscoveryDocumentCall**)_Right, (AsyncFetchDiscoveryDocumentCall**)last);
        return s;
    }

    /// <summary>
    /// Leaves an empty vector by zeroing its three words.
    /// </summary>
    internal static unsafe std.bng* ioo(std.bng* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        return s;
    }

    /// <summary>
    /// Forwards to irq on the same address viewed as std.bnu.
    /// </summary>
    internal static unsafe void iop(std.bml* s)
    {
        irq((std.bnu*)s);
    }

    /// <summary>
    /// Forwards to ixv, as irr does.
    /// </summary>
    internal static unsafe void ioq(std.bml* s, DelayedCallback* _Val)
    {
        ixv((std.bnu*)s, _Val);
    }

    internal static unsafe DelayedCallback* ior(std.bml* s)
    {
        // Passes 0 to itf, the same call irs makes.
        return itf((std.bnu*)s, 0u);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ios(std.bml* s)
    {
        // True when the count word at offset 16 is zero, the same word irt reads.
        return (byte)(*(int*)((nint)s + 16) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Order matters: irp empties the container while the proxy is still attached, then the first
    /// word is cleared before the 8-byte proxy is freed, so s never holds a freed address.
    /// </summary>
    internal static unsafe void iot(std.bnu* s)
    {
        irp(s);
        std._Container_proxy* proxy = (std._Container_proxy*)(*(int*)s);
        *(int*)s = 0;
        delete((void*)proxy, 8u);
    }

    /// <summary>
    /// Zeroes the head and size words, then ito sets up the head.
    /// </summary>
    internal static unsafe std.bmp* iox(std.bmp* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        ito((std.bnv*)s);
        return s;
    }

    internal static unsafe std.SettingMockIterator* FindInSettingMockTree(std.bnv* s, std.SettingMockIterator* t, std.NarrowString* _Keyval)
    {
        *(int*)t = ixf(s, _Keyval);
        return t;
    }

    internal static unsafe std.SettingMockIterator* GetSettingMockTreeEnd(std.bnv* s, std.SettingMockIterator* t)
    {
        *(int*)t = *(int*)s;
        return t;
    }

    internal static unsafe void ipa(std.bnv* s)
    {
        // The same address serves as both the tree and its node allocator.
        EraseSettingMockDataTreeHead((std.SettingMockTreeImpl*)s, (std.SettingMockNodeAllocator*)s);
    }

    /// <summary>
    /// Moves _That into s through the setting variant base.
    /// </summary>
    internal static unsafe std.SettingMockVariantLayer* MoveConstructSettingVariantLayer(std.SettingMockVariantLayer* s, std.SettingMockVariantLayer* _That)
    {
        MoveConstructSettingMockData((std.SettingMockVariantBase*)s, (std.SettingMockVariantBase*)_That);
        return s;
    }

    internal static unsafe uint GetSettingVariantIndex(std.SettingMockVariantBase* s)
    {
        // Sign-extends the tag, so a byte of 0xFF comes back as 4294967295 rather than 255.
        return (uint)(*(sbyte*)((nint)s + 32));
    }

    internal static unsafe std.SettingMockVariantStorage* GetSettingVariantStorage(std.SettingMockVariantBase* s)
    {
        // The storage starts at offset 0 of the variant base.
        return (std.SettingMockVariantStorage*)s;
    }

    internal static unsafe FlagSetting* GetSettingStorageFlagHead(std.SettingMockVariantStorage* s)
    {
        // The flag alternative is the first member of the storage.
        return (FlagSetting*)s;
    }

    internal static unsafe NumberSetting* GetSettingStorageNumberHead(std.SettingMockVariantTail* s)
    {
        // The tail pointer is cast straight to NumberSetting.
        return (NumberSetting*)s;
    }

    /// <summary>
    /// Zeroes the head and size words, then itq sets up the finalize-config head.
    /// </summary>
    internal static unsafe std.bmo* ipi(std.bmo* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        itq((std.FinalizeConfigMockTree*)s);
        return s;
    }

    internal static unsafe std.FinalizeConfigMockIterator* FindInFinalizeConfigMockTree(std.FinalizeConfigMockTree* s, std.FinalizeConfigMockIterator* t, std.NarrowString* _Keyval)
    {
        *(int*)t = ixi(s, _Keyval);
        return t;
    }

    internal static unsafe std.FinalizeConfigMockIterator* GetFinalizeConfigMockTreeEnd(std.FinalizeConfigMockTree* s, std.FinalizeConfigMockIterator* t)
    {
        *(int*)t = *(int*)s;
        return t;
    }

    internal static unsafe void DestroyFinalizeConfigMockTree(std.FinalizeConfigMockTree* s)
    {
        // Erases the whole finalize-config tree, using the same address as its allocator.
        EraseFinalizeConfigMockDataTreeHead((std.FinalizeConfigMockTreeImpl*)s, (std.FinalizeConfigMockNodeAllocator*)s);
    }

    /// <summary>
    /// The storage starts at offset 0.
    /// </summary>
    internal static unsafe std.FinalizeConfigMockVariantStorage* GetFinalizeConfigVariantStorage(std.FinalizeConfigMockVariantBase* s)
    {
        return (std.FinalizeConfigMockVariantStorage*)s;
    }

    /// <summary>
    /// The client handle is at offset 0 of the storage.
    /// </summary>
    internal static unsafe std.ClientHandlePtr* GetFinalizeConfigStorageClientHandle(std.FinalizeConfigMockVariantStorage* s)
    {
        return (std.ClientHandlePtr*)s;
    }

    /// <summary>
    /// Zeroes the head and size words, then InitPublicDocTreeHead sets up the head.
    /// </summary>
    internal static unsafe std.bmn* ipn(std.bmn* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        InitPublicDocTreeHead((std.PublicDocMockTree*)s);
        return s;
    }

    internal static unsafe std.PublicDocMockIterator* FindInPublicDocMockTree(std.PublicDocMockTree* s, std.PublicDocMockIterator* t, std.NarrowString* _Keyval)
    {
        *(int*)t = ixl(s, _Keyval);
        return t;
    }

    internal static unsafe std.PublicDocMockIterator* GetPublicDocMockTreeEnd(std.PublicDocMockTree* s, std.PublicDocMockIterator* t)
    {
        *(int*)t = *(int*)s;
        return t;
    }

    internal static unsafe void DestroyPublicDocMockTree(std.PublicDocMockTree* s)
    {
        // Erases the public document tree, using the same address as its allocator.
        ErasePublicDocMockDataTreeHead((std.PublicDocMockTreeImpl*)s, (std.PublicDocMockNodeAllocator*)s);
    }

    /// <summary>
    /// Moves _That into s through the public document variant base.
    /// </summary>
    internal static unsafe std.PublicDocMockVariantLayer* MoveConstructPublicDocVariantLayer(std.PublicDocMockVariantLayer* s, std.PublicDocMockVariantLayer* _That)
    {
        MoveConstructPublicDocMockData((std.PublicDocMockVariantBase*)s, (std.PublicDocMockVariantBase*)_That);
        return s;
    }

    /// <summary>
    /// Zeroes the head and size words, then itu sets up the discovery head.
    /// </summary>
    internal static unsafe std.bmm* ipt(std.bmm* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        itu((std.DiscoveryMockTree*)s);
        return s;
    }

    internal static unsafe std.DiscoveryMockIterator* FindInDiscoveryMockTree(std.DiscoveryMockTree* s, std.DiscoveryMockIterator* t, std.NarrowString* _Keyval)
    {
        *(int*)t = ixo(s, _Keyval);
        return t;
    }

    internal static unsafe std.DiscoveryMockIterator* GetDiscoveryMockTreeEnd(std.DiscoveryMockTree* s, std.DiscoveryMockIterator* t)
    {
        *(int*)t = *(int*)s;
        return t;
    }

    internal static unsafe void DestroyDiscoveryMockTree(std.DiscoveryMockTree* s)
    {
        // Erases the discovery tree, using the same address as its allocator.
        EraseDiscoveryMockDataTreeHead((std.DiscoveryMockTreeImpl*)s, (std.DiscoveryMockNodeAllocator*)s);
    }

    /// <summary>
    /// Moves _That into s through the discovery variant base.
    /// </summary>
    internal static unsafe std.DiscoveryMockVariantLayer* MoveConstructDiscoveryVariantLayer(std.DiscoveryMockVariantLayer* s, std.DiscoveryMockVariantLayer* _That)
    {
        MoveConstructDiscoveryMockData((std.DiscoveryMockVariantBase*)s, (std.DiscoveryMockVariantBase*)_That);
        return s;
    }

    /// <summary>
    /// The error object's pointer is held in the first word of std.IGalretiaErrorUniquePtr.
    /// </summary>
    internal static unsafe GalretiaUtils.IGalretiaError* GetOwnedGalretiaError(std.IGalretiaErrorUniquePtr* s)
    {
        return (GalretiaUtils.IGalretiaError*)(*(int*)s);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ipz(std.ys* s)
    {
        // True when the word at offset 36 is nonzero, the same test as iof.
        return (byte)((byte)(*(int*)((nint)s + 36) == 0 ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iqb(std.yz* s)
    {
        // True when the word at offset 36 is nonzero.
        return (byte)((byte)(*(int*)((nint)s + 36) == 0 ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iqd(std.yt* s)
    {
        // True when the word at offset 36 is nonzero.
        return (byte)((byte)(*(int*)((nint)s + 36) == 0 ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iqf(std.vf* s)
    {
        // True when the word at offset 36 is nonzero.
        return (byte)((byte)(*(int*)((nint)s + 36) == 0 ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe std.NarrowString* AssignNarrowString(std.NarrowString* s, sbyte* _Ptr)
    {
        // Measures the NUL-terminated text by walking to the terminator: three characters give a
        // length of 3, and an empty text skips the loop to give 0. The terminator is not counted,
        // and _Ptr must not be null because it is read before the loop.
        sbyte* end = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
        }
        int length = (int)((nint)end - (nint)_Ptr);
        return AssignNarrowString(s, _Ptr, (uint)length);
    }

    internal static unsafe std.NarrowString* AssignNarrowString(std.NarrowString* s, std.NarrowString* _Right)
    {
        sbyte* text;
        // The source string's length is read from offset 16, and its character pointer comes from
        // GetNarrowStringData.
        uint length = (uint)(*(int*)((nint)_Right + 16));
        text = GetNarrowStringData((std.NarrowStringData*)_Right);
        return AssignNarrowString(s, text, length);
    }

    /// <summary>
    /// Stores only the node pointer; the tree argument is ignored.
    /// </summary>
    internal static unsafe std.SettingMockIterator* ConstructSettingMockIterator(std.SettingMockIterator* s, std.SettingMockNode* A_0, std.SettingMockTreeImpl* A_1)
    {
        *(int*)s = (int)A_0;
        return s;
    }

    /// <summary>
    /// Empty body, so the variant base has nothing to release here.
    /// </summary>
    internal static unsafe void DestroySettingVariantBase(std.SettingMockVariantBase* s)
    {
    }

    /// <summary>
    /// Stores only the node pointer.
    /// </summary>
    internal static unsafe std.FinalizeConfigMockIterator* ConstructFinalizeConfigMockIterator(std.FinalizeConfigMockIterator* s, std.FinalizeConfigMockNode* A_0, std.FinalizeConfigMockTreeImpl* A_1)
    {
        *(int*)s = (int)A_0;
        return s;
    }

    /// <summary>
    /// Stores only the node pointer.
    /// </summary>
    internal static unsafe std.PublicDocMockIterator* ConstructPublicDocMockIterator(std.PublicDocMockIterator* s, std.PublicDocMockNode* A_0, std.PublicDocMockTreeImpl* A_1)
    {
        *(int*)s = (int)A_0;
        return s;
    }

    /// <summary>
    /// Stores only the node pointer.
    /// </summary>
    internal static unsafe std.DiscoveryMockIterator* ConstructDiscoveryMockIterator(std.DiscoveryMockIterator* s, std.DiscoveryMockNode* A_0, std.DiscoveryMockTreeImpl* A_1)
    {
        *(int*)s = (int)A_0;
        return s;
    }

    /// <summary>
    /// A const iterator has the same single-word layout as a mutable one.
    /// </summary>
    internal static unsafe std.SettingMockConstIterator* ConstructSettingMockConstIterator(std.SettingMockConstIterator* s, std.SettingMockNode* A_0, std.SettingMockTreeImpl* A_1)
    {
        *(int*)s = (int)A_0;
        return s;
    }

    /// <summary>
    /// Stores only the node pointer.
    /// </summary>
    internal static unsafe std.FinalizeConfigMockConstIterator* ConstructFinalizeConfigMockConstIterator(std.FinalizeConfigMockConstIterator* s, std.FinalizeConfigMockNode* A_0, std.FinalizeConfigMockTreeImpl* A_1)
    {
        *(int*)s = (int)A_0;
        return s;
    }

    /// <summary>
    /// Stores only the node pointer.
    /// </summary>
    internal static unsafe std.PublicDocMockConstIterator* ConstructPublicDocMockConstIterator(std.PublicDocMockConstIterator* s, std.PublicDocMockNode* A_0, std.PublicDocMockTreeImpl* A_1)
    {
        *(int*)s = (int)A_0;
        return s;
    }

    /// <summary>
    /// Stores only the node pointer.
    /// </summary>
    internal static unsafe std.DiscoveryMockConstIterator* ConstructDiscoveryMockConstIterator(std.DiscoveryMockConstIterator* s, std.DiscoveryMockNode* A_0, std.DiscoveryMockTreeImpl* A_1)
    {
        *(int*)s = (int)A_0;
        return s;
    }

    /// <summary>
    /// Identity: returns _Val as given.
    /// </summary>
    internal static unsafe std.SettingMockValue* ForwardSettingMockPair(std.SettingMockValue* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Identity: returns _Val as given.
    /// </summary>
    internal static unsafe std.DiscoveryMockValue* ForwardDiscoveryMockPair(std.DiscoveryMockValue* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Identity: returns _Val as given.
    /// </summary>
    internal static unsafe std.PublicDocMockValue* ForwardPublicDocMockPair(std.PublicDocMockValue* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Identity: returns _Val as given.
    /// </summary>
    internal static unsafe std.FinalizeConfigMockValue* ForwardFinalizeConfigMockPair(std.FinalizeConfigMockValue* _Val)
    {
        return _Val;
    }

    internal static unsafe std.FinalizeConfigMockValue* AccessFinalizeConfigMockIteratorValue(std.FinalizeConfigMockIterator* s)
    {
        // Returns node + 16, the same result as DereferenceFinalizeConfigMockIterator.
        return (std.FinalizeConfigMockValue*)(*(int*)s + 16);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreFinalizeConfigMockConstIteratorsEqual(std.FinalizeConfigMockConstIterator* s, std.FinalizeConfigMockConstIterator* _Right)
    {
        // Equal when both hold the same node.
        return (byte)(*(int*)s == *(int*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Stores _Pnode only; _Plist is ignored.
    /// </summary>
    internal static unsafe std.FinalizeConfigMockUncheckedIterator* ConstructFinalizeConfigMockUncheckedIterator(std.FinalizeConfigMockUncheckedIterator* s, std.FinalizeConfigMockNode* _Pnode, std.FinalizeConfigMockTreeImpl* _Plist)
    {
        *(int*)s = (int)_Pnode;
        return s;
    }

    internal static unsafe std.PublicDocMockValue* AccessPublicDocMockIteratorValue(std.PublicDocMockIterator* s)
    {
        // Returns node + 16.
        return (std.PublicDocMockValue*)(*(int*)s + 16);
    }

    /// <summary>
    /// Stores _Pnode only.
    /// </summary>
    internal static unsafe std.PublicDocMockUncheckedIterator* ConstructPublicDocMockUncheckedIterator(std.PublicDocMockUncheckedIterator* s, std.PublicDocMockNode* _Pnode, std.PublicDocMockTreeImpl* _Plist)
    {
        *(int*)s = (int)_Pnode;
        return s;
    }

    internal static unsafe std.DiscoveryMockValue* AccessDiscoveryMockIteratorValue(std.DiscoveryMockIterator* s)
    {
        // Returns node + 16.
        return (std.DiscoveryMockValue*)(*(int*)s + 16);
    }

    /// <summary>
    /// Stores _Pnode only.
    /// </summary>
    internal static unsafe std.DiscoveryMockUncheckedIterator* ConstructDiscoveryMockUncheckedIterator(std.DiscoveryMockUncheckedIterator* s, std.DiscoveryMockNode* _Pnode, std.DiscoveryMockTreeImpl* _Plist)
    {
        *(int*)s = (int)_Pnode;
        return s;
    }

    internal static unsafe std.SettingMockValue* AccessSettingMockIteratorValue(std.SettingMockIterator* s)
    {
        // Returns node + 16.
        return (std.SettingMockValue*)(*(int*)s + 16);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreSettingMockConstIteratorsEqual(std.SettingMockConstIterator* s, std.SettingMockConstIterator* _Right)
    {
        // Equal when both hold the same node.
        return (byte)(*(int*)s == *(int*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Stores _Pnode only.
    /// </summary>
    internal static unsafe std.SettingMockUncheckedIterator* ConstructSettingMockUncheckedIterator(std.SettingMockUncheckedIterator* s, std.SettingMockNode* _Pnode, std.SettingMockTreeImpl* _Plist)
    {
        *(int*)s = (int)_Pnode;
        return s;
    }

    internal static unsafe std.boy* irh(std.bnh* s)
    {
        // Reinterprets the public-document vector as std.boy at offset 0.
        return (std.boy*)s;
    }

    internal static unsafe std.boy* kuw(std.bnh* s)
    {
        // Same cast as irh.
        return (std.boy*)s;
    }

    internal static unsafe std.boy* irj(std.boy* s, std.boy* _Al)
    {
        // Returns s and ignores _Al.
        return s;
    }

    internal static unsafe std.bpa* irk(std.bng* s)
    {
        // Reinterprets the discovery vector as std.bpa at offset 0.
        return (std.bpa*)s;
    }

    internal static unsafe std.bpa* kux(std.bng* s)
    {
        // Same cast as irk.
        return (std.bpa*)s;
    }

    internal static unsafe std.bpa* irm(std.bpa* s, std.bpa* _Al)
    {
        // Returns s and ignores _Al.
        return s;
    }

    internal static unsafe std.bpc* irn(std.bnu* s)
    {
        // A plain cast of the same address.
        return (std.bpc*)s;
    }

    internal static unsafe std.bpd* iro(std.bnu* s)
    {
        // A plain cast of the same address.
        return (std.bpd*)s;
    }

    internal static unsafe void irp(std.bnu* s)
    {
        // One itl call per round while the word at offset 16 is nonzero; each itl call must lower
        // that count for the loop to end. Afterwards, a nonzero word at offset 4 triggers itk.
        std.bnu* count = (std.bnu*)((nint)s + 16);
        while ((byte)(*(int*)count == 0 ? 1 : 0) == 0)
        {
            itl(s);
        }
        if (*(int*)((nint)s + 4) != 0)
        {
            itk(s);
        }
    }

    internal static unsafe void irr(std.bnu* s, DelayedCallback* _Val)
    {
        // Forwards to ixv.
        ixv(s, _Val);
    }

    internal static unsafe DelayedCallback* irs(std.bnu* s)
    {
        // Passes 0 to itf.
        return itf(s, 0u);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool irt(std.bnu* s)
    {
        // True when the count at offset 16 is zero.
        return (byte)(*(int*)((nint)s + 16) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe std.SettingMockTreeImpl* GetSettingMockTreeVal(std.bnv* s)
    {
        // The tree value begins at offset 0.
        return (std.SettingMockTreeImpl*)s;
    }

    internal static unsafe std.SettingMockNodeAllocator* GetSettingMockNodeAllocator(std.bnv* s)
    {
        // The node allocator shares the tree's address.
        return (std.SettingMockNodeAllocator*)s;
    }

    /// <summary>
    /// _Parg is never read; the head and size words are zeroed before ito runs.
    /// </summary>
    internal static unsafe std.bnv* ConstructSettingMockTree(std.bnv* s, std.StringLess* _Parg)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        ito(s);
        return s;
    }

    /// <summary>
    /// Unchecked cast; no tag test.
    /// </summary>
    internal static unsafe FlagSetting* CastSettingStorageToFlag(std.SettingMockVariantStorage* _Obj)
    {
        return (FlagSetting*)_Obj;
    }

    /// <summary>
    /// Unchecked cast; no tag test.
    /// </summary>
    internal static unsafe NumberSetting* CastSettingStorageToNumber(std.SettingMockVariantStorage* _Obj)
    {
        return (NumberSetting*)_Obj;
    }

    /// <summary>
    /// Unchecked cast; no tag test.
    /// </summary>
    internal static unsafe StringSetting* CastSettingStorageToString(std.SettingMockVariantStorage* _Obj)
    {
        return (StringSetting*)_Obj;
    }

    /// <summary>
    /// Unchecked cast; no tag test.
    /// </summary>
    internal static unsafe std.IGalretiaErrorUniquePtr* CastSettingStorageToError(std.SettingMockVariantStorage* _Obj)
    {
        return (std.IGalretiaErrorUniquePtr*)_Obj;
    }

    /// <summary>
    /// Empty body.
    /// </summary>
    internal static unsafe void InvokeSettingDestroyerOnValueless(std.SettingMockDestroyScope.DestroyLambdaScope.SettingMockDestroyVisitor* s, std.ValuelessSettingTaggedRef _Ref)
    {
    }

    /// <summary>
    /// Empty body, so a flag alternative needs no teardown here.
    /// </summary>
    internal static unsafe void InvokeSettingDestroyerOnFlag(std.SettingMockDestroyScope.DestroyLambdaScope.SettingMockDestroyVisitor* s, std.FlagSettingTaggedRef _Ref)
    {
    }

    /// <summary>
    /// Empty body, so a number alternative needs no teardown here.
    /// </summary>
    internal static unsafe void InvokeSettingDestroyerOnNumber(std.SettingMockDestroyScope.DestroyLambdaScope.SettingMockDestroyVisitor* s, std.NumberSettingTaggedRef _Ref)
    {
    }

    /// <summary>
    /// Empty body.
    /// </summary>
    internal static unsafe void DestroySettingVariantStorage(std.SettingMockVariantStorage* s)
    {
    }

    /// <summary>
    /// The tree value begins at offset 0.
    /// </summary>
    internal static unsafe std.FinalizeConfigMockTreeImpl* GetFinalizeConfigMockTreeVal(std.FinalizeConfigMockTree* s)
    {
        return (std.FinalizeConfigMockTreeImpl*)s;
    }

    /// <summary>
    /// The node allocator shares the tree's address.
    /// </summary>
    internal static unsafe std.FinalizeConfigMockNodeAllocator* GetFinalizeConfigMockNodeAllocator(std.FinalizeConfigMockTree* s)
    {
        return (std.FinalizeConfigMockNodeAllocator*)s;
    }

    /// <summary>
    /// _Parg is never read; the head and size words are zeroed before itq.
    /// </summary>
    internal static unsafe std.FinalizeConfigMockTree* ConstructFinalizeConfigMockTree(std.FinalizeConfigMockTree* s, std.StringLess* _Parg)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        itq(s);
        return s;
    }

    /// <summary>
    /// The tree value begins at offset 0.
    /// </summary>
    internal static unsafe std.PublicDocMockTreeImpl* GetPublicDocMockTreeVal(std.PublicDocMockTree* s)
    {
        return (std.PublicDocMockTreeImpl*)s;
    }

    /// <summary>
    /// The node allocator shares the tree's address.
    /// </summary>
    internal static unsafe std.PublicDocMockNodeAllocator* GetPublicDocMockNodeAllocator(std.PublicDocMockTree* s)
    {
        return (std.PublicDocMockNodeAllocator*)s;
    }

    /// <summary>
    /// _Parg is never read; the head and size words are zeroed before InitPublicDocTreeHead.
    /// </summary>
    internal static unsafe std.PublicDocMockTree* ConstructPublicDocMockTree(std.PublicDocMockTree* s, std.StringLess* _Parg)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        InitPublicDocTreeHead(s);
        return s;
    }

    /// <summary>
    /// The tree value begins at offset 0.
    /// </summary>
    internal static unsafe std.DiscoveryMockTreeImpl* GetDiscoveryMockTreeVal(std.DiscoveryMockTree* s)
    {
        return (std.DiscoveryMockTreeImpl*)s;
    }

    /// <summary>
    /// The node allocator shares the tree's address.
    /// </summary>
    internal static unsafe std.DiscoveryMockNodeAllocator* GetDiscoveryMockNodeAllocator(std.DiscoveryMockTree* s)
    {
        return (std.DiscoveryMockNodeAllocator*)s;
    }
}
