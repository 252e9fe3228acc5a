using MeldeTo;
using static MeldeTo.ServiceURL;
using static MeldeTo.IGacsDiscoveryDocumentResponse;
using static MeldeTo.MockNativeGacsDiscoveryDocumentResponse;
using static MeldeTo.IGacsPublicDocumentResponse;
using static MeldeTo.MockNativeGacsPublicDocumentResponse;
using static MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall;
using static MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall;
using static MeldeTo.MockNativeGacsRpcClient;
using static MeldeTo.tp;
using static MeldeTo.to;
using static MeldeTo.tq;
using static MeldeTo.MockNativeGacsRpcClient.DiscoveryMockData;
using static MeldeTo.MockNativeGacsRpcClient.FinalizeConfigMockData;
using static MeldeTo.MockNativeGacsRpcClient.PublicDocMockData;
using static MeldeTo.MockNativeGacsRpcClient.SettingMockData;

internal partial class Module1
{
    internal static unsafe void ihx(IGacsDiscoveryDocumentResponse* s)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iig(MockNativeGacsDiscoveryDocumentResponse* s)
    {
        // Reads a one-byte flag stored 340 bytes into the response; any nonzero byte counts as
        // true.
        return *(byte*)((nint)s + 340) != 0;
    }

    /// <summary>
    /// Copy-constructs a vector of 136-byte ServiceURL elements. The destination's three words
    /// (first, last, end) are zeroed first so it is a valid empty vector if the copy step fails
    /// partway.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.zb* ido(std.zb* s, std.zb* _Right)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        std.zb* last = (std.zb*)((nint)_Right + 4);
        // The element count is the byte span of the source divided by the 136-byte stride, e.g.
        // first=1000 and last=1408 give 408 / 136 = 3 elements. An empty source gives 0.
        iik(s, (uint)((*(int*)last - *(int*)_Right) / 136), (ServiceURL**)_Right, (ServiceURL**)last);
        return s;
    }

    internal static unsafe std.apl* iii(std.apl* s, std.apl* _Al)
    {
        return s;
    }

    /// <summary>
    /// Only zeroes the three vector words. The allocator argument is not used.
    /// </summary>
    internal static unsafe std.apm* iij(std.apm* s, std._One_then_variadic_args_t __unnamed000, std.apl* _Val1)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        return s;
    }

    /// <summary>
    /// A zero handle means nothing is held, so gux is only called for a nonzero value.
    /// </summary>
    internal static unsafe void iil(std.blr* s)
    {
        uint handle = (uint)(*(int*)s);
        if (handle != 0u)
        {
            gux(handle);
        }
    }

    /// <summary>
    /// Asking for more than the maximum size max_size reports throws before any allocation. The
    /// capacity check must stay ahead of the allocation.
    /// </summary>
    internal static unsafe void iim(std.zb* s, uint _Newcapacity)
    {
        if (_Newcapacity > max_size(s))
        {
            ThrowWideStringVectorTooLong();
        }
        iin(s, _Newcapacity);
    }

    internal static unsafe void iin(std.zb* s, uint _Newcapacity)
    {
        // After allocation the vector is empty: first and last both point at the buffer, and end
        // sits capacity*136 bytes further on. For a capacity of 2 at buffer 5000, end is 5272.
        ServiceURL* buffer = allocate((std.apl*)s, _Newcapacity);
        *(int*)s = (int)buffer;
        *(int*)((nint)s + 4) = (int)buffer;
        *(int*)((nint)s + 8) = (int)((int)_Newcapacity * 136 + (nint)buffer);
    }

    internal static unsafe ServiceURL** iio(ServiceURL** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Placement form: no memory is allocated, and the given address comes back unchanged.
    /// </summary>
    internal static unsafe void* @new(uint __unnamed000, void* _Where, an.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void iit(IGacsPublicDocumentResponse* s)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iiy(MockNativeGacsPublicDocumentResponse* s)
    {
        // One-byte flag 128 bytes into the public-document response; any nonzero value is true.
        return *(byte*)((nint)s + 128) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ije(MockNativeGacsPublicDocumentResponse* s)
    {
        // A second, separate flag 252 bytes in; it is independent of the one at 128.
        return *(byte*)((nint)s + 252) != 0;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, e.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// A new proxy records its owning container and starts with a null iterator list in its second
    /// word.
    /// </summary>
    internal static unsafe std._Container_proxy* ijf(std._Container_proxy* s, std._Container_base12* _Mycont_)
    {
        *(int*)s = (int)_Mycont_;
        *(int*)((nint)s + 4) = 0;
        return s;
    }

    internal static unsafe void ijg(std._Container_base12* s)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ijk(MockNativeGacsRpcClient* s, IGacsConfiguration* configuration)
    {
        // Always reports failure, whatever the configuration.
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ijl(MockNativeGacsRpcClient* s, IGacsClientHandle* handle, std.mm* error)
    {
        // Always reports failure. The handle and the error are not written.
        return false;
    }

    /// <summary>
    /// Frees the delegate's target, held at offset 4, only when it is nonzero. A null target is
    /// skipped.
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
    /// Whatever the outcome, the callback target passed in is released before returning, and the
    /// result is always false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ijz(MockNativeGacsRpcClient* s, IGacsClientHandle* A_0, std.zc* A_1, std.mm* A_2)
    {
        uint target = (uint)(*(int*)((nint)A_1 + 4));
        if (target != 0u)
        {
            del(target);
        }
        return false;
    }

    /// <summary>
    /// Same pattern as the call above: the target at offset 4 is released if present, and the
    /// result is always false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ika(MockNativeGacsRpcClient* s, IGacsClientHandle* A_0, std.zc* A_1, std.mm* A_2)
    {
        uint target = (uint)(*(int*)((nint)A_1 + 4));
        if (target != 0u)
        {
            del(target);
        }
        return false;
    }

    internal static unsafe std.bml* ikd(std.bml* s)
    {
        iou((std.bnu*)s);
        return s;
    }

    internal static unsafe void ikh(IGacsRpcClient* s)
    {
    }

    internal static unsafe void iki(std.bmm* s)
    {
        ipw((std.bod*)s);
    }

    internal static unsafe void ikj(std.bmn* s)
    {
        ipq((std.boc*)s);
    }

    internal static unsafe void ikk(std.bmo* s)
    {
        ipl((std.bob*)s);
    }

    internal static unsafe void ikl(std.bmp* s)
    {
        ipa((std.bnv*)s);
    }

    internal static unsafe void ikm(std.bml* s)
    {
        iot((std.bnu*)s);
    }

    internal static unsafe DiscoveryMockData* ikp(DiscoveryMockData* s)
    {
        iuc((std.acs*)s);
        return s;
    }

    internal static unsafe DiscoveryMockData* ikr(DiscoveryMockData* s, DiscoveryMockData* A_0)
    {
        ist((std.afz*)s, (std.afz*)A_0);
        return s;
    }

    internal static unsafe std.acs* iks(std.acs* s, std.acs* A_0)
    {
        ist((std.afz*)s, (std.afz*)A_0);
        return s;
    }

    internal static unsafe PublicDocMockData* ikv(PublicDocMockData* s)
    {
        iud((std.adc*)s);
        return s;
    }

    internal static unsafe PublicDocMockData* ikx(PublicDocMockData* s, PublicDocMockData* A_0)
    {
        isp((std.afv*)s, (std.afv*)A_0);
        return s;
    }

    internal static unsafe std.adc* iky(std.adc* s, std.adc* A_0)
    {
        isp((std.afv*)s, (std.afv*)A_0);
        return s;
    }

    internal static unsafe FinalizeConfigMockData* ilb(FinalizeConfigMockData* s)
    {
        fkb((std.adm*)s);
        return s;
    }

    internal static unsafe FinalizeConfigMockData* ild(FinalizeConfigMockData* s, FinalizeConfigMockData* A_0)
    {
        fez((std.afr*)s, (std.afr*)A_0);
        return s;
    }

    internal static unsafe SettingMockData* ili(SettingMockData* s)
    {
        iue((std.bmq*)s);
        return s;
    }

    internal static unsafe SettingMockData* ill(SettingMockData* s, SettingMockData* A_0)
    {
        irx((std.bnx*)s, (std.bnx*)A_0);
        return s;
    }

    internal static unsafe std.bmq* ilm(std.bmq* s, std.bmq* A_0)
    {
        irx((std.bnx*)s, (std.bnx*)A_0);
        return s;
    }

    internal static unsafe to* hgo(to* s)
    {
        dcl((std.fm*)s);
        return s;
    }

    internal static unsafe tp* ilz(std.bmq* _Var)
    {
        return ima(_Var);
    }

    /// <summary>
    /// Variant access by index. The active-alternative tag is the byte at offset 32. Tag 0 returns
    /// the storage as tp. Any other tag calls euv and yields null.
    /// </summary>
    internal static unsafe tp* ima(std.bmq* _Var)
    {
        if (*(sbyte*)((nint)_Var + 32) == 0)
        {
            return (tp*)_Var;
        }
        euv();
        return null;
    }

    internal static unsafe tp* imb(std.bmv* _Obj)
    {
        return (tp*)_Obj;
    }

    internal static unsafe std.mm* imc(std.bmq* _Var)
    {
        return imd(_Var);
    }

    /// <summary>
    /// Tag 3 at offset 32 selects the std.mm error alternative. A mismatch goes to euv.
    /// </summary>
    internal static unsafe std.mm* imd(std.bmq* _Var)
    {
        if (*(sbyte*)((nint)_Var + 32) == 3)
        {
            return (std.mm*)_Var;
        }
        euv();
        return null;
    }

    internal static unsafe std.mm* ime(std.bmv* _Obj)
    {
        return (std.mm*)_Obj;
    }

    internal static unsafe tq* img(std.bmq* _Var)
    {
        return imh(_Var);
    }

    /// <summary>
    /// Tag 1 at offset 32 selects tq. A mismatch goes to euv.
    /// </summary>
    internal static unsafe tq* imh(std.bmq* _Var)
    {
        if (*(sbyte*)((nint)_Var + 32) == 1)
        {
            return (tq*)_Var;
        }
        euv();
        return null;
    }

    internal static unsafe tq* imi(std.bmv* _Obj)
    {
        return (tq*)_Obj;
    }

    internal static unsafe to* imk(std.bmq* _Var)
    {
        return iml(_Var);
    }

    /// <summary>
    /// Tag 2 at offset 32 selects to. A mismatch goes to euv.
    /// </summary>
    internal static unsafe to* iml(std.bmq* _Var)
    {
        if (*(sbyte*)((nint)_Var + 32) == 2)
        {
            return (to*)_Var;
        }
        euv();
        return null;
    }

    internal static unsafe to* imm(std.bmv* _Obj)
    {
        return (to*)_Obj;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ahf* gkw(std.ahf* s, std.ahf* A_0)
    {
        gkx((std.ahh*)s, (std.ahh*)A_0);
        return s;
    }

    /// <summary>
    /// The stored callback begins 8 bytes into DelayedCallback and is destroyed through hkq.
    /// </summary>
    internal static unsafe void imy(DelayedCallback* s)
    {
        std.avp* callback = (std.avp*)((nint)s + 8);
        hkq((std.axk*)callback);
    }

    internal static unsafe std.zw* kpc(std.adm* _Var)
    {
        return kpd(_Var);
    }

    /// <summary>
    /// A smaller variant whose tag byte sits at offset 8. Tag 0 gives std.zw. Any other tag calls
    /// euv.
    /// </summary>
    internal static unsafe std.zw* kpd(std.adm* _Var)
    {
        if (*(sbyte*)((nint)_Var + 8) == 0)
        {
            return (std.zw*)_Var;
        }
        euv();
        return null;
    }

    internal static unsafe std.zw* ino(std.adn* _Obj)
    {
        return (std.zw*)_Obj;
    }

    internal static unsafe std.mm* kpe(std.adm* _Var)
    {
        return kpf(_Var);
    }

    /// <summary>
    /// Tag 1 at offset 8 gives the std.mm error alternative. A mismatch goes to euv.
    /// </summary>
    internal static unsafe std.mm* kpf(std.adm* _Var)
    {
        if (*(sbyte*)((nint)_Var + 8) == 1)
        {
            return (std.mm*)_Var;
        }
        euv();
        return null;
    }

    internal static unsafe std.mm* inp(std.adn* _Obj)
    {
        return (std.mm*)_Obj;
    }

    /// <summary>
    /// Cleanup empties the discovery queue at offset 56 before the public-document queue at offset
    /// 68. Both are emptied in place, not freed.
    /// </summary>
    internal static unsafe void inw(MockNativeGacsRpcClient* s)
    {
        iol((std.bng*)((nint)s + 56));
        ioh((std.bnh*)((nint)s + 68));
    }

    /// <summary>
    /// A list iterator holds a node pointer; the stored value starts 16 bytes into the node.
    /// </summary>
    internal static unsafe std.bnj* inx(std.bni* s)
    {
        return (std.bnj*)(*(int*)s + 16);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iny(std.bnk* s, std.bnk* _Right)
    {
        // Iterator inequality: true when the node pointers in the first word differ.
        return (byte)((byte)(*(int*)s == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe std.bnm* inz(std.bnl* s)
    {
        return (std.bnm*)(*(int*)s + 16);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ioa(std.bnn* s, std.bnn* _Right)
    {
        // Iterator equality compares only the node pointers in the first word.
        return (byte)(*(int*)s == *(int*)_Right ? 1 : 0) != 0;
    }

    internal static unsafe std.bnp* iob(std.bno* s)
    {
        return (std.bnp*)(*(int*)s + 16);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ioc(std.bnq* s, std.bnq* _Right)
    {
        return (byte)(*(int*)s == *(int*)_Right ? 1 : 0) != 0;
    }

    internal static unsafe std.bns* iod(std.bnr* s)
    {
        return (std.bns*)(*(int*)s + 16);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ioe(std.bnt* s, std.bnt* _Right)
    {
        return (byte)((byte)(*(int*)s == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iof(std.aed* s)
    {
        // True when the word at offset 36 is nonzero.
        return (byte)((byte)(*(int*)((nint)s + 36) == 0 ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Clears the pending public-document fetch queue in place. Each 60-byte call is passed to inj
    /// in order, then last is reset to first. The buffer and its capacity are kept for reuse.
    /// </summary>
    internal static unsafe void ioh(std.bnh* s)
    {
        AsyncFetchPublicDocumentCall* call;
        int end;
        uint last;
        uint first = (uint)(*(int*)s);
        last = (uint)(*(int*)((nint)s + 4));
        // An empty queue (first == last) is left untouched and no call is visited.
        if (first != last)
        {
            end = (int)last;
            call = (AsyncFetchPublicDocumentCall*)first;
            if (!((nint)call == end))
            {
                do
                {
                    inj(call);
                    // The stride must match the 60-byte call size used by the copy constructor
                    // below, or the walk would fall between elements and never reach end.
                    call = (AsyncFetchPublicDocumentCall*)((nint)call + 60);
                } while ((nint)call != (nint)(nuint)(uint)end);
            }
            *(int*)((nint)s + 4) = *(int*)s;
        }
    }

    internal static unsafe void ioi(std.bnh* s, AsyncFetchPublicDocumentCall* _Val)
    {
        iwp(s, _Val);
    }

    internal static unsafe void ioj(std.bnh* s)
    {
        iri(s);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bnh* iok(std.bnh* s, std.bnh* _Right)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        std.bnh* last = (std.bnh*)((nint)_Right + 4);
        // The count is the byte span divided by the 60-byte call size, e.g. a 180-byte span holds
        // 3 calls.
        iwr(s, (uint)((*(int*)last - *(int*)_Right) / 60), (AsyncFetchPublicDocumentCall**)_Right, (AsyncFetchPublicDocumentCall**)last);
        return s;
    }

    internal static unsafe std.bnh* iok(std.bnh* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        return s;
    }

    /// <summary>
    /// Clears the pending discovery fetch queue. The whole range goes to iwt at once, then last is
    /// reset to first, so capacity is kept.
    /// </summary>
    internal static unsafe void iol(std.bng* s)
    {
        uint last;
        uint first = (uint)(*(int*)s);
        last = (uint)(*(int*)((nint)s + 4));
        if (first != last)
        {
            iwt(first, last, (std.bpa*)s);
            *(int*)((nint)s + 4) = *(int*)s;
        }
    }

    internal static unsafe void iom(std.bng* s, AsyncFetchDiscoveryDocumentCall* _Val)
    {
        iwu(s, _Val);
    }

    internal static unsafe void ion(std.bng* s)
    {
        irl(s);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bng* ioo(std.bng* s, std.bng* _Right)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        std.bng* last = (std.bng*)((nint)_Right + 4);
        // Discovery calls are 36 bytes each, so a 108-byte span copies 3 calls.
        iww(s, (uint)((*(int*)last - *(int*)_Right) / 36), (AsyncFetchDiscoveryDocumentCall**)_Right, (AsyncFetchDiscoveryDocumentCall**)last);
        return s;
    }

    internal static unsafe std.bng* ioo(std.bng* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        return s;
    }

    internal static unsafe void iop(std.bml* s)
    {
        irq((std.bnu*)s);
    }

    internal static unsafe void ioq(std.bml* s, DelayedCallback* _Val)
    {
        ixv((std.bnu*)s, _Val);
    }

    /// <summary>
    /// Returns the element at index 0, the front of the delayed-callback queue.
    /// </summary>
    internal static unsafe DelayedCallback* ior(std.bml* s)
    {
        return itf((std.bnu*)s, 0u);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ios(std.bml* s)
    {
        return (byte)(*(int*)((nint)s + 16) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// The order matters: the elements are cleared first, then the container proxy pointer is
    /// detached and set to zero, then the 8-byte proxy is freed. Freeing the proxy earlier would
    /// leave the clear step using freed memory.
    /// </summary>
    internal static unsafe void iot(std.bnu* s)
    {
        irp(s);
        std._Container_proxy* proxy = (std._Container_proxy*)(*(int*)s);
        *(int*)s = 0;
        delete((void*)proxy, 8u);
    }

    /// <summary>
    /// Zeroes the two header words before ito sets up the container, so that setup starts from a
    /// known null state.
    /// </summary>
    internal static unsafe std.bmp* iox(std.bmp* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        ito((std.bnv*)s);
        return s;
    }

    /// <summary>
    /// Stores the node found by ixf for the key as a single-word iterator.
    /// </summary>
    internal static unsafe std.bnr* ioy(std.bnv* s, std.bnr* t, std.fm* _Keyval)
    {
        *(int*)t = ixf(s, _Keyval);
        return t;
    }

    /// <summary>
    /// Uses the first word of the container, its head node, as the iterator.
    /// </summary>
    internal static unsafe std.bnr* ioz(std.bnv* s, std.bnr* t)
    {
        *(int*)t = *(int*)s;
        return t;
    }

    internal static unsafe void ipa(std.bnv* s)
    {
        ixg((std.bog*)s, (std.bpe*)s);
    }

    internal static unsafe std.bmr* ipb(std.bmr* s, std.bmr* _That)
    {
        irx((std.bnx*)s, (std.bnx*)_That);
        return s;
    }

    /// <summary>
    /// Returns the tag byte at offset 32 as the active index. It is read as sbyte, so a negative
    /// byte sign-extends to a very large uint.
    /// </summary>
    internal static unsafe uint ipd(std.bnx* s)
    {
        return (uint)(*(sbyte*)((nint)s + 32));
    }

    internal static unsafe std.bmv* ipe(std.bnx* s)
    {
        return (std.bmv*)s;
    }

    internal static unsafe tp* ipf(std.bmv* s)
    {
        return (tp*)s;
    }

    internal static unsafe tq* ipg(std.bny* s)
    {
        return (tq*)s;
    }

    /// <summary>
    /// Zeroes the two header words, then itq finishes construction.
    /// </summary>
    internal static unsafe std.bmo* ipi(std.bmo* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        itq((std.bob*)s);
        return s;
    }

    internal static unsafe std.bni* ipj(std.bob* s, std.bni* t, std.fm* _Keyval)
    {
        *(int*)t = ixi(s, _Keyval);
        return t;
    }

    internal static unsafe std.bni* ipk(std.bob* s, std.bni* t)
    {
        *(int*)t = *(int*)s;
        return t;
    }

    internal static unsafe void ipl(std.bob* s)
    {
        ixj((std.boi*)s, (std.bpg*)s);
    }

    internal static unsafe std.adn* kpu(std.afr* s)
    {
        return (std.adn*)s;
    }

    internal static unsafe std.zw* kpw(std.adn* s)
    {
        return (std.zw*)s;
    }

    /// <summary>
    /// Zeroes the two header words, then its finishes construction.
    /// </summary>
    internal static unsafe std.bmn* ipn(std.bmn* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        its((std.boc*)s);
        return s;
    }

    internal static unsafe std.bnl* ipo(std.boc* s, std.bnl* t, std.fm* _Keyval)
    {
        *(int*)t = ixl(s, _Keyval);
        return t;
    }

    internal static unsafe std.bnl* ipp(std.boc* s, std.bnl* t)
    {
        *(int*)t = *(int*)s;
        return t;
    }

    internal static unsafe void ipq(std.boc* s)
    {
        ixm((std.bok*)s, (std.bph*)s);
    }

    internal static unsafe std.adg* ipr(std.adg* s, std.adg* _That)
    {
        isp((std.afv*)s, (std.afv*)_That);
        return s;
    }

    /// <summary>
    /// Zeroes the two header words, then itu finishes construction.
    /// </summary>
    internal static unsafe std.bmm* ipt(std.bmm* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        itu((std.bod*)s);
        return s;
    }

    internal static unsafe std.bno* ipu(std.bod* s, std.bno* t, std.fm* _Keyval)
    {
        *(int*)t = ixo(s, _Keyval);
        return t;
    }

    internal static unsafe std.bno* ipv(std.bod* s, std.bno* t)
    {
        *(int*)t = *(int*)s;
        return t;
    }

    internal static unsafe void ipw(std.bod* s)
    {
        ixp((std.bom*)s, (std.bpi*)s);
    }

    internal static unsafe std.acw* ipx(std.acw* s, std.acw* _That)
    {
        ist((std.afz*)s, (std.afz*)_That);
        return s;
    }

    /// <summary>
    /// The error object's pointer is held in the first word of std.mm.
    /// </summary>
    internal static unsafe GalretiaUtils.IGalretiaError* ipy(std.mm* s)
    {
        return (GalretiaUtils.IGalretiaError*)(*(int*)s);
    }

    /// <summary>
    /// True when the word at offset 36 is nonzero.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ipz(std.ys* s)
    {
        return (byte)((byte)(*(int*)((nint)s + 36) == 0 ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iqb(std.yz* s)
    {
        return (byte)((byte)(*(int*)((nint)s + 36) == 0 ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iqd(std.yt* s)
    {
        return (byte)((byte)(*(int*)((nint)s + 36) == 0 ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iqf(std.vf* s)
    {
        return (byte)((byte)(*(int*)((nint)s + 36) == 0 ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Measures a NUL-terminated string by scanning to the first zero byte. An empty string skips
    /// the loop and passes length 0 on.
    /// </summary>
    internal static unsafe std.fm* dhv(std.fm* s, sbyte* _Ptr)
    {
        sbyte* end = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
        }
        int length = (int)((nint)end - (nint)_Ptr);
        return dhv(s, _Ptr, (uint)length);
    }

    internal static unsafe std.fm* dhv(std.fm* s, std.fm* _Right)
    {
        sbyte* text;
        // The source string's length is read from offset 16, and its character pointer comes from
        // dcs.
        uint length = (uint)(*(int*)((nint)_Right + 16));
        text = dcs((std.hm*)_Right);
        return dhv(s, text, length);
    }

    internal static unsafe std.bnr* iqk(std.bnr* s, std.bof* A_0, std.bog* A_1)
    {
        *(int*)s = (int)A_0;
        return s;
    }

    internal static unsafe void iql(std.bnx* s)
    {
    }

    internal static unsafe std.bni* iqm(std.bni* s, std.boh* A_0, std.boi* A_1)
    {
        *(int*)s = (int)A_0;
        return s;
    }

    internal static unsafe std.bnl* iqn(std.bnl* s, std.boj* A_0, std.bok* A_1)
    {
        *(int*)s = (int)A_0;
        return s;
    }

    internal static unsafe std.bno* iqo(std.bno* s, std.bol* A_0, std.bom* A_1)
    {
        *(int*)s = (int)A_0;
        return s;
    }

    internal static unsafe std.bnt* iqp(std.bnt* s, std.bof* A_0, std.bog* A_1)
    {
        *(int*)s = (int)A_0;
        return s;
    }

    internal static unsafe std.bnk* iqq(std.bnk* s, std.boh* A_0, std.boi* A_1)
    {
        *(int*)s = (int)A_0;
        return s;
    }

    internal static unsafe std.bnn* iqr(std.bnn* s, std.boj* A_0, std.bok* A_1)
    {
        *(int*)s = (int)A_0;
        return s;
    }

    internal static unsafe std.bnq* iqs(std.bnq* s, std.bol* A_0, std.bom* A_1)
    {
        *(int*)s = (int)A_0;
        return s;
    }

    internal static unsafe std.bns* iqt(std.bns* _Val)
    {
        return _Val;
    }

    internal static unsafe std.bnp* iqu(std.bnp* _Val)
    {
        return _Val;
    }

    internal static unsafe std.bnm* iqv(std.bnm* _Val)
    {
        return _Val;
    }

    internal static unsafe std.bnj* iqw(std.bnj* _Val)
    {
        return _Val;
    }

    internal static unsafe std.bnj* iqx(std.bni* s)
    {
        return (std.bnj*)(*(int*)s + 16);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool iqy(std.bnk* s, std.bnk* _Right)
    {
        return (byte)(*(int*)s == *(int*)_Right ? 1 : 0) != 0;
    }

    internal static unsafe std.bor* iqz(std.bor* s, std.boh* _Pnode, std.boi* _Plist)
    {
        *(int*)s = (int)_Pnode;
        return s;
    }

    internal static unsafe std.bnm* ira(std.bnl* s)
    {
        return (std.bnm*)(*(int*)s + 16);
    }

    internal static unsafe std.bos* irb(std.bos* s, std.boj* _Pnode, std.bok* _Plist)
    {
        *(int*)s = (int)_Pnode;
        return s;
    }

    internal static unsafe std.bnp* irc(std.bno* s)
    {
        return (std.bnp*)(*(int*)s + 16);
    }

    internal static unsafe std.bot* ird(std.bot* s, std.bol* _Pnode, std.bom* _Plist)
    {
        *(int*)s = (int)_Pnode;
        return s;
    }

    internal static unsafe std.bns* ire(std.bnr* s)
    {
        return (std.bns*)(*(int*)s + 16);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool irf(std.bnt* s, std.bnt* _Right)
    {
        return (byte)(*(int*)s == *(int*)_Right ? 1 : 0) != 0;
    }

    internal static unsafe std.bou* irg(std.bou* s, std.bof* _Pnode, std.bog* _Plist)
    {
        *(int*)s = (int)_Pnode;
        return s;
    }

    internal static unsafe std.boy* irh(std.bnh* s)
    {
        return (std.boy*)s;
    }

    internal static unsafe std.boy* kuw(std.bnh* s)
    {
        return (std.boy*)s;
    }

    internal static unsafe std.boy* irj(std.boy* s, std.boy* _Al)
    {
        return s;
    }

    internal static unsafe std.bpa* irk(std.bng* s)
    {
        return (std.bpa*)s;
    }

    internal static unsafe std.bpa* kux(std.bng* s)
    {
        return (std.bpa*)s;
    }

    internal static unsafe std.bpa* irm(std.bpa* s, std.bpa* _Al)
    {
        return s;
    }

    internal static unsafe std.bpc* irn(std.bnu* s)
    {
        return (std.bpc*)s;
    }

    internal static unsafe std.bpd* iro(std.bnu* s)
    {
        return (std.bpd*)s;
    }

    /// <summary>
    /// Takes elements off until the size word at offset 16 reaches zero. Only after that does it
    /// call itk, and only if the word at offset 4 is nonzero, so the storage step never runs while
    /// elements remain.
    /// </summary>
    internal static unsafe void irp(std.bnu* s)
    {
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
        ixv(s, _Val);
    }

    internal static unsafe DelayedCallback* irs(std.bnu* s)
    {
        return itf(s, 0u);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool irt(std.bnu* s)
    {
        return (byte)(*(int*)((nint)s + 16) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe std.bog* iru(std.bnv* s)
    {
        return (std.bog*)s;
    }

    internal static unsafe std.bpe* irv(std.bnv* s)
    {
        return (std.bpe*)s;
    }

    internal static unsafe std.bnv* irw(std.bnv* s, std.hr* _Parg)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        ito(s);
        return s;
    }

    internal static unsafe tp* iry(std.bmv* _Obj)
    {
        return (tp*)_Obj;
    }

    internal static unsafe tq* irz(std.bmv* _Obj)
    {
        return (tq*)_Obj;
    }

    internal static unsafe to* isa(std.bmv* _Obj)
    {
        return (to*)_Obj;
    }

    internal static unsafe std.mm* isb(std.bmv* _Obj)
    {
        return (std.mm*)_Obj;
    }

    internal static unsafe void isd(std.cj.__l3.bpf* s, std.aci _Ref)
    {
    }

    internal static unsafe void ise(std.cj.__l3.bpf* s, std.bmf _Ref)
    {
    }

    internal static unsafe void isf(std.cj.__l3.bpf* s, std.bmg _Ref)
    {
    }

    internal static unsafe void isi(std.bmv* s)
    {
    }

    internal static unsafe std.boi* isj(std.bob* s)
    {
        return (std.boi*)s;
    }

    internal static unsafe std.bpg* isk(std.bob* s)
    {
        return (std.bpg*)s;
    }

    internal static unsafe std.bob* isl(std.bob* s, std.hr* _Parg)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        itq(s);
        return s;
    }

    internal static unsafe std.bok* ism(std.boc* s)
    {
        return (std.bok*)s;
    }

    internal static unsafe std.bph* isn(std.boc* s)
    {
        return (std.bph*)s;
    }

    internal static unsafe std.boc* iso(std.boc* s, std.hr* _Parg)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        its(s);
        return s;
    }

    internal static unsafe std.bom* isq(std.bod* s)
    {
        return (std.bom*)s;
    }

    internal static unsafe std.bpi* isr(std.bod* s)
    {
        return (std.bpi*)s;
    }
}
