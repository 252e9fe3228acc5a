using System;
using System.Runtime.InteropServices;
using System.Threading;
using MeldeTo;
using std;
using static MeldeTo.MockNativeGacsRpcClient;

/// <summary>
/// The mock RPC client's machinery: its queues of fetch calls, the deque of delayed callbacks, the trees
/// of mock data with their variants, and the std::function impls those callbacks hold. Layouts are those
/// of the 32-bit process (NativeTypes.2.cs).
/// </summary>
internal unsafe partial class Module1
{
    //------------------------------------------------------------------------------
    // Variant construction tags
    //------------------------------------------------------------------------------
    /// <summary>in_place_index&lt;0&gt;: builds the value alternative.</summary>
    internal static readonly abx ciw = default;

    /// <summary>in_place_index&lt;1&gt;: builds the error alternative.</summary>
    internal static readonly atm cpg = default;

    //------------------------------------------------------------------------------
    // Shared pointers {object, control block} and the owned error pointer (std.mm)
    //------------------------------------------------------------------------------
    private static void MockShareCopy(int* dst, int* src)
    {
        dst[0] = src[0];
        dst[1] = src[1];
        if (src[1] != 0)
        {
            Interlocked.Increment(ref ((int*)src[1])[1]);   // uses
        }
    }

    private static void MockShareMove(int* dst, int* src)
    {
        dst[0] = src[0];
        dst[1] = src[1];
        src[0] = src[1] = 0;
    }

    private static void MockShareRelease(int* p)
    {
        if (p[1] != 0)
        {
            del((uint)p[1]);
        }
    }

    /// <summary>
    /// Copy assignment: the new reference is taken before the old one goes, so assigning a pointer
    /// to itself keeps its object alive.
    /// </summary>
    private static void MockShareAssign(int* dst, int* src)
    {
        int object_ = src[0], rep = src[1], old = dst[1];
        if (rep != 0)
        {
            Interlocked.Increment(ref ((int*)rep)[1]);
        }
        dst[0] = object_;
        dst[1] = rep;
        if (old != 0)
        {
            del((uint)old);
        }
    }

    private static void MockErrorMove(int* dst, int* src)
    {
        *dst = *src;
        *src = 0;
    }

    private static void MockErrorDestroy(int* p)
    {
        if (*p != 0)
        {
            DeleteOwned((uint)*p);
        }
    }

    /// <summary>
    /// unique_ptr::reset: the new error is stored before the old one is deleted.
    /// </summary>
    internal static void gid(mm* s, GalretiaUtils.IGalretiaError* _Ptr)
    {
        int old = *(int*)s;
        *(int*)s = (int)_Ptr;
        MockErrorDestroy(&old);
    }

    /// <summary>
    /// Builds the error alternative by taking the pointer out of _Obj (a unique_ptr to GalretiaError
    /// or to IGalretiaError), then sets the tag at tagOffset.
    /// </summary>
    private static void MockConstructError(void* s, int tagOffset, sbyte tag, void* _Obj)
    {
        MockErrorMove((int*)s, (int*)_Obj);
        *((sbyte*)s + tagOffset) = tag;
    }

    private static void MockCopyString(fm* s, fm* _Right)
    {
        dhv(dcl(s), _Right);
    }

    //------------------------------------------------------------------------------
    // Variants. Tag bytes: DiscoveryMockData (afz) 16, PublicDocMockData (afv) and
    // FinalizeConfigMockData (afr) 8, SettingMockData (bnx) and the to/mm result (agg) 32,
    // the tp/mm result (afi) 8, the tq/mm result (agh) 12, afn 4. Value alternative 0, error 1
    // (SettingMockData: tp 0, tq 1, to 2, error 3).
    //------------------------------------------------------------------------------
    internal static void juv(acz* s, abx _Tag)
    {
        *(long*)s = 0;
        *((long*)s + 1) = 0;
        *((sbyte*)s + 16) = 0;
    }

    internal static void jxe(afv* s, abx _Tag)
    {
        *(long*)s = 0;
        *((sbyte*)s + 8) = 0;
    }

    /// <summary>
    /// FinalizeConfigMockData(): an empty client handle, tag 0.
    /// </summary>
    internal static adm* fkb(adm* s)
    {
        *(long*)s = 0;
        *((sbyte*)s + 8) = 0;
        return s;
    }

    internal static void jwi(bnw* s, abx _Tag)
    {
        *(tp*)s = default;
        *((sbyte*)s + 32) = 0;
    }

    internal static void jxg(afr* s, atm _Tag, pq* _Obj) => MockConstructError(s, 8, 1, _Obj);

    internal static void jxh(afn* s, atm _Tag, pq* _Obj) => MockConstructError(s, 4, 1, _Obj);

    internal static void jxi(afv* s, atm _Tag, pq* _Obj) => MockConstructError(s, 8, 1, _Obj);

    internal static void jxj(afi* s, atm _Tag, pq* _Obj) => MockConstructError(s, 8, 1, _Obj);

    internal static void jxk(agh* s, atm _Tag, pq* _Obj) => MockConstructError(s, 12, 1, _Obj);

    internal static void jxl(agg* s, atm _Tag, pq* _Obj) => MockConstructError(s, 32, 1, _Obj);

    internal static void jxm(afz* s, atm _Tag, mm* _Obj) => MockConstructError(s, 16, 1, _Obj);

    internal static void jxn(afv* s, atm _Tag, mm* _Obj) => MockConstructError(s, 8, 1, _Obj);

    internal static void jxo(afr* s, atm _Tag, mm* _Obj) => MockConstructError(s, 8, 1, _Obj);

    internal static void jxq(afi* s, atm _Tag, mm* _Obj) => MockConstructError(s, 8, 1, _Obj);

    internal static void jxs(agh* s, atm _Tag, mm* _Obj) => MockConstructError(s, 12, 1, _Obj);

    internal static void jxu(agg* s, atm _Tag, mm* _Obj) => MockConstructError(s, 32, 1, _Obj);

    /// <summary>
    /// The value alternatives are built as copies: the source keeps its references and releases
    /// them itself.
    /// </summary>
    internal static void jxv(afz* s, abx _Tag, act* _Obj)
    {
        MockShareCopy((int*)s, (int*)_Obj);
        MockShareCopy((int*)s + 2, (int*)_Obj + 2);
        *((sbyte*)s + 16) = 0;
    }

    internal static void jxw(afv* s, abx _Tag, tv* _Obj)
    {
        MockShareCopy((int*)s, (int*)_Obj);
        *((sbyte*)s + 8) = 0;
    }

    internal static void jxx(afr* s, abx _Tag, zw* _Obj)
    {
        MockShareCopy((int*)s, (int*)_Obj);
        *((sbyte*)s + 8) = 0;
    }

    internal static void jxt(agg* s, abx _Tag, MeldeTo.to* _Obj)
    {
        // iyr assigns the string, so it is made empty first.
        dcl((fm*)s);
        iyr((MeldeTo.to*)s, _Obj);
        *((sbyte*)s + 32) = 0;
    }

    internal static void jdr(aee* s, abx _Tag, tp* _Obj)
    {
        *(tp*)s = *_Obj;
        *((sbyte*)s + 8) = 0;
    }

    internal static void jdt(aei* s, abx _Tag, tq* _Obj)
    {
        *(tq*)s = *_Obj;
        *((sbyte*)s + 12) = 0;
    }

    // Emplacement into a valueless holder (its callers destroyed the old case and set the tag to -1).
    internal static act* jde(acs* s, act* _Obj)
    {
        jxv((afz*)s, ciw, _Obj);
        return (act*)s;
    }

    internal static mm* jdf(acs* s, mm* _Obj)
    {
        MockConstructError(s, 16, 1, _Obj);
        return (mm*)s;
    }

    internal static tv* jdh(adc* s, tv* _Obj)
    {
        jxw((afv*)s, ciw, _Obj);
        return (tv*)s;
    }

    internal static mm* jdi(adc* s, mm* _Obj)
    {
        MockConstructError(s, 8, 1, _Obj);
        return (mm*)s;
    }

    internal static zw* jdk(adm* s, zw* _Obj)
    {
        jxx((afr*)s, ciw, _Obj);
        return (zw*)s;
    }

    internal static mm* jdl(adm* s, mm* _Obj)
    {
        MockConstructError(s, 8, 1, _Obj);
        return (mm*)s;
    }

    internal static mm* jdo(bmq* s, mm* _Obj)
    {
        MockConstructError(s, 32, 3, _Obj);
        return (mm*)s;
    }

    // Assignment of a held shared pointer from another one (copy assignment).
    internal static zw* gdg(zw* s, zw* _Right)
    {
        MockShareAssign((int*)s, (int*)_Right);
        return s;
    }

    internal static zw* ksa(zw* s, zw* _Right)
    {
        MockShareAssign((int*)s, (int*)_Right);
        return s;
    }

    internal static ts* jle(ts* s, ts* _Right)
    {
        MockShareAssign((int*)s, (int*)_Right);
        return s;
    }

    internal static tv* jad(tv* s, tv* _Right)
    {
        MockShareAssign((int*)s, (int*)_Right);
        return s;
    }

    /// <summary>
    /// _Destroy of DiscoveryMockData: the response (8) goes before the client handle (0). The tag
    /// is left for the caller.
    /// </summary>
    internal static void ffs(afz* s)
    {
        switch (*((sbyte*)s + 16))
        {
            case 0:
                MockShareRelease((int*)s + 2);
                MockShareRelease((int*)s);
                break;
            case 1:
                MockErrorDestroy((int*)s);
                break;
        }
    }

    internal static void ffk(afv* s)
    {
        switch (*((sbyte*)s + 8))
        {
            case 0:
                MockShareRelease((int*)s);
                break;
            case 1:
                MockErrorDestroy((int*)s);
                break;
        }
    }

    internal static void ffc(afr* s)
    {
        switch (*((sbyte*)s + 8))
        {
            case 0:
                MockShareRelease((int*)s);
                break;
            case 1:
                MockErrorDestroy((int*)s);
                break;
        }
    }

    /// <summary>
    /// _Destroy of SettingMockData: visits the active case with the destroying lambda (jgq).
    /// </summary>
    internal static void isc(bnx* s)
    {
        cj.__l3.bpf destroy = default;
        iya(ipd(s), ipe(s), &destroy);
    }

    /// <summary>
    /// Move construction: the holder starts valueless (-1), then the visitor moves the source's
    /// active case in and sets the tag. The source keeps its tag with emptied contents.
    /// </summary>
    internal static void ist(afz* s, afz* _That)
    {
        *((sbyte*)s + 16) = -1;
        bqk visitor;
        visitor._Self = s;
        iyi((uint)*((sbyte*)_That + 16), (acu*)_That, &visitor);
    }

    internal static void isp(afv* s, afv* _That)
    {
        *((sbyte*)s + 8) = -1;
        bqi visitor;
        visitor._Self = s;
        iyf((uint)*((sbyte*)_That + 8), (ade*)_That, &visitor);
    }

    internal static void irx(bnx* s, bnx* _That)
    {
        *((sbyte*)s + 32) = -1;
        bqf visitor;
        visitor._Self = s;
        ixz(ipd(_That), ipe(_That), &visitor);
    }

    internal static void fez(afr* s, afr* _That)
    {
        sbyte tag = *((sbyte*)_That + 8);
        if (tag == 0)
        {
            MockShareMove((int*)s, (int*)_That);
        }
        else if (tag == 1)
        {
            MockErrorMove((int*)s, (int*)_That);
        }
        *((sbyte*)s + 8) = tag;
    }

    // Visit dispatch: _Idx is the tag plus one, so 0 is the valueless case.
    /// <summary>
    /// Moves the active SettingMockData case into the visitor's variant: tp and tq are plain bytes,
    /// the string of to is taken over (its source left empty), the error pointer is moved.
    /// </summary>
    internal static void jgp(uint _Idx, bqf* _Func, bmv* _Obj)
    {
        bnx* target = _Func->_Self;
        switch (_Idx)
        {
            case 1:
                *(tp*)target = *(tp*)_Obj;
                break;
            case 2:
                *(tq*)target = *(tq*)_Obj;
                break;
            case 3:
                Buffer.MemoryCopy(_Obj, target, 32, 32);
                dcl((fm*)_Obj);
                break;
            case 4:
                MockErrorMove((int*)target, (int*)_Obj);
                break;
            default:
                return;
        }
        jbf(target, _Idx - 1);
    }

    /// <summary>
    /// The destroying lambda on each SettingMockData case: nothing for the valueless case, tp and tq
    /// (isd, ise, isf), the string of to, the error pointer.
    /// </summary>
    internal static void jgq(uint _Idx, cj.__l3.bpf* _Func, bmv* _Obj)
    {
        switch (_Idx)
        {
            case 0:
                isd(_Func, default);
                break;
            case 1:
                ise(_Func, default);
                break;
            case 2:
                isf(_Func, default);
                break;
            case 3:
                DestroyString((fm*)_Obj);
                break;
            case 4:
                MockErrorDestroy((int*)_Obj);
                break;
        }
    }

    internal static void jgr(uint _Idx, bqi* _Func, ade* _Obj)
    {
        afv* target = _Func->_Self;
        switch (_Idx)
        {
            case 1:
                MockShareMove((int*)target, (int*)_Obj);
                break;
            case 2:
                MockErrorMove((int*)target, (int*)_Obj);
                break;
            default:
                return;
        }
        *((sbyte*)target + 8) = (sbyte)(_Idx - 1);
    }

    internal static void jgs(uint _Idx, bqk* _Func, acu* _Obj)
    {
        afz* target = _Func->_Self;
        switch (_Idx)
        {
            case 1:
                MockShareMove((int*)target, (int*)_Obj);
                MockShareMove((int*)target + 2, (int*)_Obj + 2);
                break;
            case 2:
                MockErrorMove((int*)target, (int*)_Obj);
                break;
            default:
                return;
        }
        *((sbyte*)target + 16) = (sbyte)(_Idx - 1);
    }

    //------------------------------------------------------------------------------
    // Trees of mock data (key string at node offset 16): settings (bnv, 76-byte nodes), finalize
    // configuration (bob, 52), public documents (boc, 52), discovery (bod, 60).
    //------------------------------------------------------------------------------
    /// <summary>
    /// The first node whose key is not less than _Keyval, or the head when there is none.
    /// </summary>
    private static int MockLowerBound(int head, fm* _Keyval)
    {
        int bound = head;
        int node = *(int*)(head + 4);   // root
        while (*(sbyte*)(node + 13) == 0)
        {
            if (dpv((fm*)(node + 16), _Keyval) < 0)
            {
                node = *(int*)(node + 8);   // right
            }
            else
            {
                bound = node;
                node = *(int*)node;   // left
            }
        }
        return bound;
    }

    // find: the lower bound when its key equals _Keyval, else the head (end()).
    internal static int ixf(bnv* s, fm* _Keyval)
    {
        var bound = (bof*)MockLowerBound(*(int*)s, _Keyval);
        return jfm(s, bound, _Keyval) ? (int)bound : *(int*)s;
    }

    internal static int ixi(bob* s, fm* _Keyval)
    {
        var bound = (boh*)MockLowerBound(*(int*)s, _Keyval);
        return jft(s, bound, _Keyval) ? (int)bound : *(int*)s;
    }

    internal static int ixl(boc* s, fm* _Keyval)
    {
        var bound = (boj*)MockLowerBound(*(int*)s, _Keyval);
        return jga(s, bound, _Keyval) ? (int)bound : *(int*)s;
    }

    internal static int ixo(bod* s, fm* _Keyval)
    {
        var bound = (bol*)MockLowerBound(*(int*)s, _Keyval);
        return jgh(s, bound, _Keyval) ? (int)bound : *(int*)s;
    }

    // _Erase_head: every node under the root, then the head itself.
    internal static void ixg(bog* s, bpe* _Al)
    {
        bof* head = *(bof**)s;
        jfq(s, _Al, head->_Parent);
        jfr(_Al, head);
    }

    internal static void ixj(boi* s, bpg* _Al)
    {
        boh* head = *(boh**)s;
        jfx(s, _Al, head->_Parent);
        jfy(_Al, head);
    }

    internal static void ixm(bok* s, bph* _Al)
    {
        boj* head = *(boj**)s;
        jge(s, _Al, head->_Parent);
        jgf(_Al, head);
    }

    internal static void ixp(bom* s, bpi* _Al)
    {
        bol* head = *(bol**)s;
        jgl(s, _Al, head->_Parent);
        jgm(_Al, head);
    }

    // _Freenode: the mock data, then the key, then the node's block.
    internal static void jpl(bpe* _Al, bof* _Ptr)
    {
        isc((bnx*)&_Ptr->_Myval.second);
        DestroyString(&_Ptr->_Myval.first);
        jfr(_Al, _Ptr);
    }

    internal static void jps(bpg* _Al, boh* _Ptr)
    {
        ffc((afr*)&_Ptr->_Myval.second);
        DestroyString(&_Ptr->_Myval.first);
        jfy(_Al, _Ptr);
    }

    internal static void jpz(bph* _Al, boj* _Ptr)
    {
        ffk((afv*)&_Ptr->_Myval.second);
        DestroyString(&_Ptr->_Myval.first);
        jgf(_Al, _Ptr);
    }

    internal static void jqg(bpi* _Al, bol* _Ptr)
    {
        ffs((afz*)&_Ptr->_Myval.second);
        DestroyString(&_Ptr->_Myval.first);
        jgm(_Al, _Ptr);
    }

    //------------------------------------------------------------------------------
    // Fetch-call queues: vector<AsyncFetchPublicDocumentCall> (60 bytes) and
    // vector<AsyncFetchDiscoveryDocumentCall> (36 bytes).
    //------------------------------------------------------------------------------
    /// <summary>
    /// Blocks of 4096 bytes and more are large blocks; a zero size gives null.
    /// </summary>
    private static void* MockAllocate(uint size)
    {
        return size == 0u ? null : size >= 4096u ? dee(size) : @new(size);
    }

    internal static AsyncFetchPublicDocumentCall* jki(boy* _Al, uint _Count)
    {
        return (AsyncFetchPublicDocumentCall*)MockAllocate(jhw(_Count));
    }

    internal static AsyncFetchDiscoveryDocumentCall* jkm(bpa* _Al, uint _Count)
    {
        // 119304647 * 36 = 4294967292 is the largest size that fits in 32 bits.
        if (_Count > 119304647u)
        {
            dav();
        }
        return (AsyncFetchDiscoveryDocumentCall*)MockAllocate(_Count * 36u);
    }

    internal static void ini(AsyncFetchPublicDocumentCall* s, AsyncFetchPublicDocumentCall* _Right)
    {
        MockCopyString((fm*)s, (fm*)_Right);
        MockCopyString((fm*)((byte*)s + 24), (fm*)((byte*)_Right + 24));
        MockShareCopy((int*)s + 12, (int*)_Right + 12);
        *((int*)s + 14) = *((int*)_Right + 14);
    }

    internal static void inj(AsyncFetchPublicDocumentCall* s)
    {
        MockShareRelease((int*)s + 12);
        DestroyString((fm*)((byte*)s + 24));
        DestroyString((fm*)s);
    }

    internal static void imv(AsyncFetchDiscoveryDocumentCall* s, AsyncFetchDiscoveryDocumentCall* _Right)
    {
        MockCopyString((fm*)s, (fm*)_Right);
        MockShareCopy((int*)s + 6, (int*)_Right + 6);
        *((int*)s + 8) = *((int*)_Right + 8);
    }

    /// <summary>
    /// Destroys the discovery calls in [_First, _Last); the third argument is the allocator.
    /// </summary>
    internal static void iwt(AsyncFetchDiscoveryDocumentCall* _First, AsyncFetchDiscoveryDocumentCall* _Last, void* _Al)
    {
        for (; _First != _Last; _First = (AsyncFetchDiscoveryDocumentCall*)((byte*)_First + 36))
        {
            MockShareRelease((int*)_First + 6);
            DestroyString((fm*)_First);
        }
    }

    internal static void iwt(uint _First, uint _Last, bpa* _Al)
    {
        iwt((AsyncFetchDiscoveryDocumentCall*)_First, (AsyncFetchDiscoveryDocumentCall*)_Last, _Al);
    }

    /// <summary>
    /// _Tidy: destroys the calls, frees the buffer and leaves the queue empty with no storage.
    /// </summary>
    internal static void iri(bnh* s)
    {
        if (s->_Myfirst != null)
        {
            iwo(s->_Myfirst, s->_Mylast, (boy*)s);
            delete(s->_Myfirst, (uint)((byte*)s->_Myend - (byte*)s->_Myfirst));
            s->_Myfirst = s->_Mylast = s->_Myend = null;
        }
    }

    internal static void iri(uint s)
    {
        iri((bnh*)s);
    }

    internal static void irl(bng* s)
    {
        if (s->_Myfirst != null)
        {
            iwt(s->_Myfirst, s->_Mylast, s);
            delete(s->_Myfirst, (uint)((byte*)s->_Myend - (byte*)s->_Myfirst));
            s->_Myfirst = s->_Mylast = s->_Myend = null;
        }
    }

    internal static void irl(uint s)
    {
        irl((bng*)s);
    }

    /// <summary>
    /// Copy construction of a queue from the _Count calls in [*_First, *_Last). The guard frees the
    /// queue if a copy throws; it is dismissed once all are copied.
    /// </summary>
    internal static void iwr(bnh* s, uint _Count, AsyncFetchPublicDocumentCall** _First, AsyncFetchPublicDocumentCall** _Last)
    {
        if (_Count != 0u)
        {
            izk(s, _Count);
            uint guard = (uint)s;
            try
            {
                for (var call = *_First; call != *_Last; call = (AsyncFetchPublicDocumentCall*)((byte*)call + 60))
                {
                    jet(s, call);
                }
                guard = 0u;
            }
            finally
            {
                izc((bqu*)&guard);
            }
        }
    }

    internal static void iww(bng* s, uint _Count, AsyncFetchDiscoveryDocumentCall** _First, AsyncFetchDiscoveryDocumentCall** _Last)
    {
        if (_Count != 0u)
        {
            izm(s, _Count);
            uint guard = (uint)s;
            try
            {
                for (var call = *_First; call != *_Last; call = (AsyncFetchDiscoveryDocumentCall*)((byte*)call + 36))
                {
                    jfc(s, call);
                }
                guard = 0u;
            }
            finally
            {
                izb((bqt*)&guard);
            }
        }
    }

    internal static AsyncFetchPublicDocumentCall* jeu(bnh* s, int _Whereptr, AsyncFetchPublicDocumentCall* _Val)
    {
        return (AsyncFetchPublicDocumentCall*)MockEmplaceReallocate((int*)s, _Whereptr, (byte*)_Val, 60u, jaw(s));
    }

    internal static AsyncFetchDiscoveryDocumentCall* jfd(bng* s, int _Whereptr, AsyncFetchDiscoveryDocumentCall* _Val)
    {
        return (AsyncFetchDiscoveryDocumentCall*)MockEmplaceReallocate((int*)s, _Whereptr, (byte*)_Val, 36u, jaz(s));
    }

    /// <summary>
    /// The full-queue path of push_back: the capacity grows by half (at least to one more call, at
    /// most to max_size), the new call is copied into the new buffer first, then the old calls are
    /// moved around it bytewise (they hold no pointers into themselves) and the old buffer is freed.
    /// </summary>
    private static byte* MockEmplaceReallocate(int* v, int where, byte* value, uint stride, uint maxSize)
    {
        uint size = (uint)(v[1] - v[0]) / stride, capacity = (uint)(v[2] - v[0]) / stride;
        if (size == maxSize)
        {
            ThrowWideStringVectorTooLong();
        }
        uint newCapacity = capacity > maxSize - capacity / 2u ? maxSize : Math.Max(capacity + capacity / 2u, size + 1u);
        bool isPublic = stride == 60u;
        byte* buffer = isPublic ? (byte*)jki((boy*)v, newCapacity) : (byte*)jkm((bpa*)v, newCapacity);
        long before = where - v[0], oldBytes = (long)size * stride;
        byte* element = buffer + before;
        try
        {
            if (isPublic)
            {
                ini((AsyncFetchPublicDocumentCall*)element, (AsyncFetchPublicDocumentCall*)value);
            }
            else
            {
                imv((AsyncFetchDiscoveryDocumentCall*)element, (AsyncFetchDiscoveryDocumentCall*)value);
            }
        }
        catch
        {
            delete(buffer, newCapacity * stride);
            throw;
        }
        byte* first = (byte*)v[0];
        Buffer.MemoryCopy(first, buffer, before, before);
        Buffer.MemoryCopy(first + before, element + stride, oldBytes - before, oldBytes - before);
        delete(first, (uint)(v[2] - v[0]));
        v[0] = (int)buffer;
        v[1] = (int)(buffer + oldBytes + stride);
        v[2] = (int)(buffer + (long)newCapacity * stride);
        return element;
    }

    //------------------------------------------------------------------------------
    // Delayed callbacks: deque<DelayedCallback> (proxy 0, map 4, map size 8, offset 12, size 16).
    // A 48-byte callback fills a block by itself, so block index = element index & (map size - 1).
    //------------------------------------------------------------------------------
    internal static bnu* iou(bnu* s)
    {
        ixc((bpm*)s, default);
        ixd((_Container_base12*)s, (bpy*)s);
        return s;
    }

    internal static DelayedCallback** jkn(bpx* _Al, uint _Count)
    {
        if (_Count > 1073741823u)
        {
            dav();
        }
        return (DelayedCallback**)MockAllocate(_Count * 4u);
    }

    /// <summary>
    /// Copies the block pointers [_First, _Last) to _Dest and returns the end of the copy.
    /// </summary>
    internal static DelayedCallback** jqm(DelayedCallback** _First, DelayedCallback** _Last, DelayedCallback** _Dest)
    {
        long bytes = (byte*)_Last - (byte*)_First;
        Buffer.MemoryCopy(_First, _Dest, bytes, bytes);
        return (DelayedCallback**)((byte*)_Dest + bytes);
    }

    /// <summary>
    /// _Growmap: the map at least doubles (to 8 slots at first) until _Count slots are free. The
    /// blocks from the first element's on keep their index in the new map; those before it move
    /// after them when they fit, else the free slots go before them.
    /// </summary>
    private static void MockGrowMap(bnu* s, uint _Count)
    {
        uint mapSize = (uint)itv(s);
        uint newSize = mapSize != 0u ? mapSize : 1u;
        while (newSize - mapSize < _Count || newSize < 8u)
        {
            if (jbb(s) - newSize < newSize)
            {
                ThrowWideStringVectorTooLong();
            }
            newSize *= 2u;
        }
        _Count = newSize - mapSize;
        uint firstBlock = *ith(s);
        DelayedCallback** oldMap = *iti(s);
        DelayedCallback** newMap = jhk((bpx*)s, &newSize);
        DelayedCallback** next = jhl(oldMap + firstBlock, oldMap + mapSize, newMap + firstBlock);
        if (firstBlock <= _Count)
        {
            next = jhl(oldMap, oldMap + firstBlock, next);
            for (uint i = 0u; i < _Count - firstBlock; i++)
            {
                next[i] = null;
            }
            for (uint i = 0u; i < firstBlock; i++)
            {
                newMap[i] = null;
            }
        }
        else
        {
            jhl(oldMap, oldMap + _Count, next);
            next = jhl(oldMap + _Count, oldMap + firstBlock, newMap);
            for (uint i = 0u; i < _Count; i++)
            {
                next[i] = null;
            }
        }
        jhq(oldMap + firstBlock, oldMap + mapSize);
        delete(oldMap, mapSize * 4u);
        *iti(s) = newMap;
        *itw(s) = mapSize + _Count;
    }

    /// <summary>
    /// push_back: grows the map when no slot is free, allocates the block on first use and
    /// copy-constructs the callback in it.
    /// </summary>
    internal static void ixv(bnu* s, DelayedCallback* _Val)
    {
        if ((uint)itv(s) <= *itg(s) + 1u)
        {
            MockGrowMap(s, 1u);
        }
        *ith(s) &= (uint)itv(s) - 1u;
        DelayedCallback** block = *iti(s) + izn(s, *ith(s) + *itg(s));
        if (*block == null)
        {
            *block = izq((bpd*)s, 1u);
        }
        jgo((bpd*)s, *block, _Val);
        ++*itg(s);
    }

    /// <summary>
    /// operator[]: the callback _Pos places after the first one.
    /// </summary>
    internal static DelayedCallback* itf(bnu* s, uint _Pos)
    {
        return *(*iti(s) + izn(s, *ith(s) + _Pos));
    }

    /// <summary>
    /// pop_front: destroys the first callback (its block stays for reuse); an emptied deque starts
    /// again at offset 0.
    /// </summary>
    internal static void irq(bnu* s)
    {
        ixu((bpd*)s, *(*iti(s) + izn(s, *ith(s))));
        if (--*itg(s) == 0u)
        {
            *ith(s) = 0u;
        }
        else
        {
            ++*ith(s);
        }
    }

    internal static void itl(bnu* s)
    {
        ixu((bpd*)s, *(*iti(s) + izn(s, *ith(s) + *itg(s) - 1u)));
        if (--*itg(s) == 0u)
        {
            *ith(s) = 0u;
        }
    }

    /// <summary>
    /// Frees every allocated block, last first, then the map; the deque is left without storage.
    /// </summary>
    internal static void itk(bnu* s)
    {
        DelayedCallback** map = *iti(s);
        uint mapSize = (uint)itv(s);
        for (uint block = mapSize; block > 0u;)
        {
            if (map[--block] != null)
            {
                delete(map[block], 48u);
                map[block] = null;
            }
        }
        delete(map, mapSize * 4u);
        *itw(s) = 0u;
        *iti(s) = null;
    }

    /// <summary>
    /// DelayedCallback's copy constructor: the due time point, then the function.
    /// </summary>
    internal static void kus(DelayedCallback* s, DelayedCallback* _Right)
    {
        iub((std.chrono.vt*)s, (long*)_Right);
        MockCopyFunction((FunctionStorage*)((byte*)s + 8), (FunctionStorage*)((byte*)_Right + 8));
    }

    //------------------------------------------------------------------------------
    // std::function (40 bytes, impl pointer at 36). Word 0 of every impl made here is its kind, a
    // handle to the routines that copy, call and delete it.
    //------------------------------------------------------------------------------
    private sealed class MockFunctionKind
    {
        internal Func<uint, uint, uint> Copy;   // (impl, storage of the copy) -> the copy's impl
        internal Action<uint> Call;
        internal Action<uint, bool> Delete;     // (impl, free its block)
    }

    /// <summary>
    /// The delayed-callback impls (bro, brp, brq, brr and those of the other lambdas) share one
    /// layout, so bro's members serve all of them.
    /// </summary>
    private static readonly int MockCallbackImplKind = (int)GCHandle.ToIntPtr(GCHandle.Alloc(new MockFunctionKind
    {
        Copy = (impl, storage) => (uint)jiw((bro*)impl, (void*)storage),
        Call = impl => jiu((bro*)impl),
        Delete = (impl, free) => jir((bro*)impl, free),
    }));

    private static MockFunctionKind MockKindOf(FunctionImpl* impl)
    {
        return (MockFunctionKind)GCHandle.FromIntPtr((IntPtr)(*(int*)impl)).Target;
    }

    /// <summary>
    /// function::_Tidy: the impl destroys itself and frees its block unless it lives in the storage.
    /// </summary>
    internal static void ResetFunction(FunctionStorage* self)
    {
        if (!IsFunctionEmpty(self))
        {
            FunctionImpl* impl = GetFunctionImpl(self);
            MockKindOf(impl).Delete((uint)impl, !IsFunctionLocal(self));
            SetFunctionImpl(self, null);
        }
    }

    /// <summary>
    /// Destructor of the delayed callback's std::function.
    /// </summary>
    internal static void hkq(axk* s)
    {
        ResetFunction((FunctionStorage*)s);
    }

    /// <summary>
    /// Copy construction of a function: empty, or the source impl's copy.
    /// </summary>
    private static void MockCopyFunction(FunctionStorage* self, FunctionStorage* _Right)
    {
        SetFunctionImpl(self, null);
        if (!IsFunctionEmpty(_Right))
        {
            FunctionImpl* impl = GetFunctionImpl(_Right);
            SetFunctionImpl(self, (FunctionImpl*)MockKindOf(impl).Copy((uint)impl, (uint)self));
        }
    }

    internal static void gkx(ahh* s, ahh* _Right)
    {
        MockCopyFunction((FunctionStorage*)s, (FunctionStorage*)_Right);
    }

    /// <summary>
    /// Move construction: a heap impl changes owner; one held in the source's storage is copied and
    /// the source reset.
    /// </summary>
    private static void MockMoveFunction(FunctionStorage* self, FunctionStorage* _Right)
    {
        if (IsFunctionLocal(_Right))
        {
            MockCopyFunction(self, _Right);
            ResetFunction(_Right);
        }
        else
        {
            SetFunctionImpl(self, GetFunctionImpl(_Right));
            SetFunctionImpl(_Right, null);
        }
    }

    // The delayed-callback lambdas (48 bytes): the continuation function at 0, the shared pointer
    // to the reported result at 40.
    /// <summary>
    /// _Global_new of an impl: the kind word, then the lambda moved or copied in at 8.
    /// </summary>
    private static byte* MockNewCallbackImpl(byte* callee, bool move)
    {
        byte* impl = (byte*)@new(56u);
        *(int*)impl = MockCallbackImplKind;
        if (move)
        {
            MockMoveFunction((FunctionStorage*)(impl + 8), (FunctionStorage*)callee);
            MockShareMove((int*)(impl + 48), (int*)(callee + 40));
        }
        else
        {
            MockCopyFunction((FunctionStorage*)(impl + 8), (FunctionStorage*)callee);
            MockShareCopy((int*)(impl + 48), (int*)(callee + 40));
        }
        return impl;
    }

    private static void MockDestroyCallback(byte* callee)
    {
        MockShareRelease((int*)(callee + 40));
        ResetFunction((FunctionStorage*)callee);
    }

    /// <summary>
    /// The lambda's call: runs the continuation, when one is set.
    /// </summary>
    private static void MockRunCallback(byte* callee)
    {
        var function = (FunctionStorage*)callee;
        if (!IsFunctionEmpty(function))
        {
            FunctionImpl* impl = GetFunctionImpl(function);
            MockKindOf(impl).Call((uint)impl);
        }
    }

    internal static ayo* job(MeldeTo.bz.__l5.bmx* _Val) => (ayo*)MockNewCallbackImpl((byte*)_Val, true);

    internal static ayo* joe(MeldeTo.bz.__l8.bmz* _Val) => (ayo*)MockNewCallbackImpl((byte*)_Val, true);

    internal static ayo* joh(MeldeTo.bz.__l10.bna* _Val) => (ayo*)MockNewCallbackImpl((byte*)_Val, true);

    internal static ayo* jok(MeldeTo.ca.__l5.bnb* _Val) => (ayo*)MockNewCallbackImpl((byte*)_Val, true);

    internal static ayo* jon(MeldeTo.ca.__l8.bnd* _Val) => (ayo*)MockNewCallbackImpl((byte*)_Val, true);

    internal static ayo* joq(MeldeTo.ca.__l10.bne* _Val) => (ayo*)MockNewCallbackImpl((byte*)_Val, true);

    // _Copy of the large impls: a new impl holding a copy of the lambda.
    internal static bro* jqt(MeldeTo.bz.__l5.bmx* _Callee) => (bro*)MockNewCallbackImpl((byte*)_Callee, false);

    internal static brp* jqx(MeldeTo.bz.__l8.bmz* _Callee) => (brp*)MockNewCallbackImpl((byte*)_Callee, false);

    internal static brq* jrb(MeldeTo.bz.__l10.bna* _Callee) => (brq*)MockNewCallbackImpl((byte*)_Callee, false);

    // The impls' destructors: the lambda goes, the block is the caller's.
    internal static void jln(bro* s) => MockDestroyCallback((byte*)&s->_Myval2.second);

    internal static void jlo(brp* s) => MockDestroyCallback((byte*)&s->_Myval2.second);

    internal static void jlp(brq* s) => MockDestroyCallback((byte*)&s->_Myval2.second);

    internal static void jlq(brr* s) => MockDestroyCallback((byte*)&s->_Myval2.second);

    internal static void ing(MeldeTo.bz.__l5.bmx* s) => MockRunCallback((byte*)s);

    internal static void inc(MeldeTo.bz.__l10.bna* s) => MockRunCallback((byte*)s);

    //------------------------------------------------------------------------------
    // The discovery-document response (368 bytes): table word 0, ServiceURL 4, URL vectors 140 and
    // 152, strings 164 and 188, URL components 212 and 276, flag 340, string 344.
    //------------------------------------------------------------------------------
    /// <summary>
    /// Every part is copied; the arguments stay with their owners. The table word is left null:
    /// this assembly has no native table for the response.
    /// </summary>
    internal static MockNativeGacsDiscoveryDocumentResponse* iht(MockNativeGacsDiscoveryDocumentResponse* _Obj, ServiceURL* serviceUrl, zb* serviceUrls, zb* otherServiceUrls, fm* firstText, fm* secondText, GalretiaNetworking.UrlComponents* firstComponents, GalretiaNetworking.UrlComponents* secondComponents, bool flag, fm* thirdText)
    {
        byte* p = (byte*)_Obj;
        *(int*)p = 0;
        kum((ServiceURL*)(p + 4), serviceUrl);
        ido((zb*)(p + 140), serviceUrls);
        ido((zb*)(p + 152), otherServiceUrls);
        MockCopyString((fm*)(p + 164), firstText);
        MockCopyString((fm*)(p + 188), secondText);
        CopyConstructUrlComponents((GalretiaNetworking.UrlComponents*)(p + 212), firstComponents);
        CopyConstructUrlComponents((GalretiaNetworking.UrlComponents*)(p + 276), secondComponents);
        *(p + 340) = flag ? (byte)1 : (byte)0;
        MockCopyString((fm*)(p + 344), thirdText);
        return _Obj;
    }
}
