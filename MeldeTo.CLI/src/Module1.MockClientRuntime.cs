using System;
using System.Runtime.InteropServices;
using System.Threading;
using MeldeTo;
using std;
using static MeldeTo.MockNativeGacsRpcClient;

/// <summary>
/// The mock RPC client's machinery: its queues of fetch calls, the deque of delayed callbacks, the trees
/// of mock data with their variants, and the std::function impls those callbacks hold. Layouts are those
/// of the 32-bit process (NativeTypes.MockClient.cs).
/// </summary>
internal unsafe partial class Module1
{
    //------------------------------------------------------------------------------
    // Variant construction tags
    //------------------------------------------------------------------------------
    /// <summary>in_place_index&lt;0&gt;: builds the value alternative.</summary>
    internal static readonly InPlaceIndex0 ciw = default;

    /// <summary>in_place_index&lt;1&gt;: builds the error alternative.</summary>
    internal static readonly InPlaceIndex1 cpg = default;

    //------------------------------------------------------------------------------
    // Shared pointers {object, control block} and the owned error pointer (std.IGalretiaErrorUniquePtr)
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
    internal static void ResetErrorPointer(IGalretiaErrorUniquePtr* s, GalretiaUtils.IGalretiaError* _Ptr)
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

    private static void MockCopyString(NarrowString* s, NarrowString* _Right)
    {
        AssignNarrowString(ConstructEmptyNarrowString(s), _Right);
    }

    //------------------------------------------------------------------------------
    // Variants. Tag bytes: DiscoveryMockData (DiscoveryMockVariantBase) 16, PublicDocMockData (PublicDocMockVariantBase) and
    // FinalizeConfigMockData (FinalizeConfigMockVariantBase) 8, SettingMockData (SettingMockVariantBase) and the StringSetting/IGalretiaErrorUniquePtr result (agg) 32,
    // the FlagSetting/IGalretiaErrorUniquePtr result (afi) 8, the NumberSetting/IGalretiaErrorUniquePtr result (agh) 12, WordResultBase 4. Value alternative 0, error 1
    // (SettingMockData: FlagSetting 0, NumberSetting 1, StringSetting 2, error 3).
    //------------------------------------------------------------------------------
    internal static void juv(acz* s, InPlaceIndex0 _Tag)
    {
        *(long*)s = 0;
        *((long*)s + 1) = 0;
        *((sbyte*)s + 16) = 0;
    }

    internal static void ConstructDefaultPublicDocMockDataValue(PublicDocMockVariantBase* s, InPlaceIndex0 _Tag)
    {
        *(long*)s = 0;
        *((sbyte*)s + 8) = 0;
    }

    /// <summary>
    /// FinalizeConfigMockData(): an empty client handle, tag 0.
    /// </summary>
    internal static FinalizeConfigMockVariant* ConstructDefaultFinalizeConfigMockData(FinalizeConfigMockVariant* s)
    {
        *(long*)s = 0;
        *((sbyte*)s + 8) = 0;
        return s;
    }

    internal static void jwi(bnw* s, InPlaceIndex0 _Tag)
    {
        *(FlagSetting*)s = default;
        *((sbyte*)s + 32) = 0;
    }

    internal static void ConstructFinalizeConfigMockDataErrorFromGalretiaError(FinalizeConfigMockVariantBase* s, InPlaceIndex1 _Tag, GalretiaErrorUniquePtr* _Obj) => MockConstructError(s, 8, 1, _Obj);

    internal static void ConstructWordResultErrorFromGalretiaError(WordResultBase* s, InPlaceIndex1 _Tag, GalretiaErrorUniquePtr* _Obj) => MockConstructError(s, 4, 1, _Obj);

    internal static void ConstructPublicDocMockDataErrorFromGalretiaError(PublicDocMockVariantBase* s, InPlaceIndex1 _Tag, GalretiaErrorUniquePtr* _Obj) => MockConstructError(s, 8, 1, _Obj);

    internal static void jxj(afi* s, InPlaceIndex1 _Tag, GalretiaErrorUniquePtr* _Obj) => MockConstructError(s, 8, 1, _Obj);

    internal static void jxk(agh* s, InPlaceIndex1 _Tag, GalretiaErrorUniquePtr* _Obj) => MockConstructError(s, 12, 1, _Obj);

    internal static void jxl(agg* s, InPlaceIndex1 _Tag, GalretiaErrorUniquePtr* _Obj) => MockConstructError(s, 32, 1, _Obj);

    internal static void jxm(DiscoveryMockVariantBase* s, InPlaceIndex1 _Tag, IGalretiaErrorUniquePtr* _Obj) => MockConstructError(s, 16, 1, _Obj);

    internal static void ConstructPublicDocMockDataError(PublicDocMockVariantBase* s, InPlaceIndex1 _Tag, IGalretiaErrorUniquePtr* _Obj) => MockConstructError(s, 8, 1, _Obj);

    internal static void ConstructFinalizeConfigMockDataError(FinalizeConfigMockVariantBase* s, InPlaceIndex1 _Tag, IGalretiaErrorUniquePtr* _Obj) => MockConstructError(s, 8, 1, _Obj);

    internal static void jxq(afi* s, InPlaceIndex1 _Tag, IGalretiaErrorUniquePtr* _Obj) => MockConstructError(s, 8, 1, _Obj);

    internal static void jxs(agh* s, InPlaceIndex1 _Tag, IGalretiaErrorUniquePtr* _Obj) => MockConstructError(s, 12, 1, _Obj);

    internal static void jxu(agg* s, InPlaceIndex1 _Tag, IGalretiaErrorUniquePtr* _Obj) => MockConstructError(s, 32, 1, _Obj);

    /// <summary>
    /// The value alternatives are built as copies: the source keeps its references and releases
    /// them itself.
    /// </summary>
    internal static void ConstructDiscoveryMockDataValue(DiscoveryMockVariantBase* s, InPlaceIndex0 _Tag, ClientHandleResponseTuple* _Obj)
    {
        MockShareCopy((int*)s, (int*)_Obj);
        MockShareCopy((int*)s + 2, (int*)_Obj + 2);
        *((sbyte*)s + 16) = 0;
    }

    internal static void ConstructPublicDocMockDataValue(PublicDocMockVariantBase* s, InPlaceIndex0 _Tag, PublicDocumentResponsePtr* _Obj)
    {
        MockShareCopy((int*)s, (int*)_Obj);
        *((sbyte*)s + 8) = 0;
    }

    internal static void ConstructFinalizeConfigMockDataValue(FinalizeConfigMockVariantBase* s, InPlaceIndex0 _Tag, ClientHandlePtr* _Obj)
    {
        MockShareCopy((int*)s, (int*)_Obj);
        *((sbyte*)s + 8) = 0;
    }

    internal static void jxt(agg* s, InPlaceIndex0 _Tag, MeldeTo.StringSetting* _Obj)
    {
        // AssignStringSetting assigns the string, so it is made empty first.
        ConstructEmptyNarrowString((NarrowString*)s);
        AssignStringSetting((MeldeTo.StringSetting*)s, _Obj);
        *((sbyte*)s + 32) = 0;
    }

    internal static void ConstructFlagSettingResultValue(FlagSettingResultLayer* s, InPlaceIndex0 _Tag, FlagSetting* _Obj)
    {
        *(FlagSetting*)s = *_Obj;
        *((sbyte*)s + 8) = 0;
    }

    internal static void ConstructNumberSettingResultValue(NumberSettingResultLayer* s, InPlaceIndex0 _Tag, NumberSetting* _Obj)
    {
        *(NumberSetting*)s = *_Obj;
        *((sbyte*)s + 12) = 0;
    }

    // Emplacement into a valueless holder (its callers destroyed the old case and set the tag to -1).
    internal static ClientHandleResponseTuple* jde(DiscoveryMockVariant* s, ClientHandleResponseTuple* _Obj)
    {
        ConstructDiscoveryMockDataValue((DiscoveryMockVariantBase*)s, ciw, _Obj);
        return (ClientHandleResponseTuple*)s;
    }

    internal static IGalretiaErrorUniquePtr* jdf(DiscoveryMockVariant* s, IGalretiaErrorUniquePtr* _Obj)
    {
        MockConstructError(s, 16, 1, _Obj);
        return (IGalretiaErrorUniquePtr*)s;
    }

    internal static PublicDocumentResponsePtr* jdh(PublicDocMockVariant* s, PublicDocumentResponsePtr* _Obj)
    {
        ConstructPublicDocMockDataValue((PublicDocMockVariantBase*)s, ciw, _Obj);
        return (PublicDocumentResponsePtr*)s;
    }

    internal static IGalretiaErrorUniquePtr* jdi(PublicDocMockVariant* s, IGalretiaErrorUniquePtr* _Obj)
    {
        MockConstructError(s, 8, 1, _Obj);
        return (IGalretiaErrorUniquePtr*)s;
    }

    internal static ClientHandlePtr* EmplaceFinalizeConfigMockDataValue(FinalizeConfigMockVariant* s, ClientHandlePtr* _Obj)
    {
        ConstructFinalizeConfigMockDataValue((FinalizeConfigMockVariantBase*)s, ciw, _Obj);
        return (ClientHandlePtr*)s;
    }

    internal static IGalretiaErrorUniquePtr* jdl(FinalizeConfigMockVariant* s, IGalretiaErrorUniquePtr* _Obj)
    {
        MockConstructError(s, 8, 1, _Obj);
        return (IGalretiaErrorUniquePtr*)s;
    }

    internal static IGalretiaErrorUniquePtr* jdo(SettingMockVariant* s, IGalretiaErrorUniquePtr* _Obj)
    {
        MockConstructError(s, 32, 3, _Obj);
        return (IGalretiaErrorUniquePtr*)s;
    }

    // Assignment of a held shared pointer from another one (copy assignment).
    internal static ClientHandlePtr* AssignDiscoveryClientHandlePtr(ClientHandlePtr* s, ClientHandlePtr* _Right)
    {
        MockShareAssign((int*)s, (int*)_Right);
        return s;
    }

    internal static ClientHandlePtr* AssignFinalizeConfigClientHandlePtr(ClientHandlePtr* s, ClientHandlePtr* _Right)
    {
        MockShareAssign((int*)s, (int*)_Right);
        return s;
    }

    internal static ts* jle(ts* s, ts* _Right)
    {
        MockShareAssign((int*)s, (int*)_Right);
        return s;
    }

    internal static PublicDocumentResponsePtr* AssignPublicDocResponsePtr(PublicDocumentResponsePtr* s, PublicDocumentResponsePtr* _Right)
    {
        MockShareAssign((int*)s, (int*)_Right);
        return s;
    }

    /// <summary>
    /// _Destroy of DiscoveryMockData: the response (8) goes before the client handle (0). The tag
    /// is left for the caller.
    /// </summary>
    internal static void DestroyDiscoveryMockDataCase(DiscoveryMockVariantBase* s)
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

    internal static void DestroyPublicDocMockDataCase(PublicDocMockVariantBase* s)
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

    internal static void DestroyFinalizeConfigMockDataCase(FinalizeConfigMockVariantBase* s)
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
    /// _Destroy of SettingMockData: visits the active case with the destroying lambda (VisitDestroySettingMockDataCase).
    /// </summary>
    internal static void DestroySettingMockDataCase(SettingMockVariantBase* s)
    {
        SettingMockDestroyScope.DestroyLambdaScope.SettingMockDestroyVisitor destroy = default;
        VisitSettingMockDataDestroy(GetSettingVariantIndex(s), GetSettingVariantStorage(s), &destroy);
    }

    /// <summary>
    /// Move construction: the holder starts valueless (-1), then the visitor moves the source's
    /// active case in and sets the tag. The source keeps its tag with emptied contents.
    /// </summary>
    internal static void MoveConstructDiscoveryMockData(DiscoveryMockVariantBase* s, DiscoveryMockVariantBase* _That)
    {
        *((sbyte*)s + 16) = -1;
        DiscoveryMockMoveVisitor visitor;
        visitor._Self = s;
        VisitDiscoveryMockDataMove((uint)*((sbyte*)_That + 16), (DiscoveryMockVariantStorage*)_That, &visitor);
    }

    internal static void MoveConstructPublicDocMockData(PublicDocMockVariantBase* s, PublicDocMockVariantBase* _That)
    {
        *((sbyte*)s + 8) = -1;
        PublicDocMockMoveVisitor visitor;
        visitor._Self = s;
        VisitPublicDocMockDataMove((uint)*((sbyte*)_That + 8), (PublicDocMockVariantStorage*)_That, &visitor);
    }

    internal static void MoveConstructSettingMockData(SettingMockVariantBase* s, SettingMockVariantBase* _That)
    {
        *((sbyte*)s + 32) = -1;
        SettingMockMoveVisitor visitor;
        visitor._Self = s;
        VisitSettingMockDataMove(GetSettingVariantIndex(_That), GetSettingVariantStorage(_That), &visitor);
    }

    internal static void MoveConstructFinalizeConfigMockData(FinalizeConfigMockVariantBase* s, FinalizeConfigMockVariantBase* _That)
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
    /// Moves the active SettingMockData case into the visitor's variant: FlagSetting and NumberSetting are plain bytes,
    /// the string of to is taken over (its source left empty), the error pointer is moved.
    /// </summary>
    internal static void jgp(uint _Idx, SettingMockMoveVisitor* _Func, SettingMockVariantStorage* _Obj)
    {
        SettingMockVariantBase* target = _Func->_Self;
        switch (_Idx)
        {
            case 1:
                *(FlagSetting*)target = *(FlagSetting*)_Obj;
                break;
            case 2:
                *(NumberSetting*)target = *(NumberSetting*)_Obj;
                break;
            case 3:
                Buffer.MemoryCopy(_Obj, target, 32, 32);
                ConstructEmptyNarrowString((NarrowString*)_Obj);
                break;
            case 4:
                MockErrorMove((int*)target, (int*)_Obj);
                break;
            default:
                return;
        }
        SetSettingMockDataIndex(target, _Idx - 1);
    }

    /// <summary>
    /// The destroying lambda on each SettingMockData case: nothing for the valueless case, FlagSetting and NumberSetting
    /// (InvokeSettingDestroyerOnValueless, InvokeSettingDestroyerOnFlag, InvokeSettingDestroyerOnNumber), the string of to, the error pointer.
    /// </summary>
    internal static void VisitDestroySettingMockDataCase(uint _Idx, SettingMockDestroyScope.DestroyLambdaScope.SettingMockDestroyVisitor* _Func, SettingMockVariantStorage* _Obj)
    {
        switch (_Idx)
        {
            case 0:
                InvokeSettingDestroyerOnValueless(_Func, default);
                break;
            case 1:
                InvokeSettingDestroyerOnFlag(_Func, default);
                break;
            case 2:
                InvokeSettingDestroyerOnNumber(_Func, default);
                break;
            case 3:
                DestroyString((NarrowString*)_Obj);
                break;
            case 4:
                MockErrorDestroy((int*)_Obj);
                break;
        }
    }

    internal static void jgr(uint _Idx, PublicDocMockMoveVisitor* _Func, PublicDocMockVariantStorage* _Obj)
    {
        PublicDocMockVariantBase* target = _Func->_Self;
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

    internal static void jgs(uint _Idx, DiscoveryMockMoveVisitor* _Func, DiscoveryMockVariantStorage* _Obj)
    {
        DiscoveryMockVariantBase* target = _Func->_Self;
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
    // configuration (FinalizeConfigMockTree, 52), public documents (PublicDocMockTree, 52), discovery (DiscoveryMockTree, 60).
    //------------------------------------------------------------------------------
    /// <summary>
    /// The first node whose key is not less than _Keyval, or the head when there is none.
    /// </summary>
    private static int MockLowerBound(int head, NarrowString* _Keyval)
    {
        int bound = head;
        int node = *(int*)(head + 4);   // root
        while (*(sbyte*)(node + 13) == 0)
        {
            if (CompareNarrowStrings((NarrowString*)(node + 16), _Keyval) < 0)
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
    internal static int ixf(bnv* s, NarrowString* _Keyval)
    {
        var bound = (SettingMockNode*)MockLowerBound(*(int*)s, _Keyval);
        return IsSettingMockMapBoundMatch(s, bound, _Keyval) ? (int)bound : *(int*)s;
    }

    internal static int ixi(FinalizeConfigMockTree* s, NarrowString* _Keyval)
    {
        var bound = (FinalizeConfigMockNode*)MockLowerBound(*(int*)s, _Keyval);
        return IsFinalizeConfigMockMapBoundMatch(s, bound, _Keyval) ? (int)bound : *(int*)s;
    }

    internal static int ixl(PublicDocMockTree* s, NarrowString* _Keyval)
    {
        var bound = (PublicDocMockNode*)MockLowerBound(*(int*)s, _Keyval);
        return IsPublicDocMockMapBoundMatch(s, bound, _Keyval) ? (int)bound : *(int*)s;
    }

    internal static int ixo(DiscoveryMockTree* s, NarrowString* _Keyval)
    {
        var bound = (DiscoveryMockNode*)MockLowerBound(*(int*)s, _Keyval);
        return IsDiscoveryMockMapBoundMatch(s, bound, _Keyval) ? (int)bound : *(int*)s;
    }

    // _Erase_head: every node under the root, then the head itself.
    internal static void EraseSettingMockDataTreeHead(SettingMockTreeImpl* s, SettingMockNodeAllocator* _Al)
    {
        SettingMockNode* head = *(SettingMockNode**)s;
        EraseSettingMockTree(s, _Al, head->_Parent);
        DeallocateSettingMockNode(_Al, head);
    }

    internal static void EraseFinalizeConfigMockDataTreeHead(FinalizeConfigMockTreeImpl* s, FinalizeConfigMockNodeAllocator* _Al)
    {
        FinalizeConfigMockNode* head = *(FinalizeConfigMockNode**)s;
        jfx(s, _Al, head->_Parent);
        DeallocateFinalizeConfigMockNode(_Al, head);
    }

    internal static void ErasePublicDocMockDataTreeHead(PublicDocMockTreeImpl* s, PublicDocMockNodeAllocator* _Al)
    {
        PublicDocMockNode* head = *(PublicDocMockNode**)s;
        ErasePublicDocMockTree(s, _Al, head->_Parent);
        DeallocatePublicDocMockNode(_Al, head);
    }

    internal static void EraseDiscoveryMockDataTreeHead(DiscoveryMockTreeImpl* s, DiscoveryMockNodeAllocator* _Al)
    {
        DiscoveryMockNode* head = *(DiscoveryMockNode**)s;
        EraseDiscoveryMockTree(s, _Al, head->_Parent);
        DeallocateDiscoveryMockNode(_Al, head);
    }

    // _Freenode: the mock data, then the key, then the node's block.
    internal static void jpl(SettingMockNodeAllocator* _Al, SettingMockNode* _Ptr)
    {
        DestroySettingMockDataCase((SettingMockVariantBase*)&_Ptr->_Myval.second);
        DestroyString(&_Ptr->_Myval.first);
        DeallocateSettingMockNode(_Al, _Ptr);
    }

    internal static void jps(FinalizeConfigMockNodeAllocator* _Al, FinalizeConfigMockNode* _Ptr)
    {
        DestroyFinalizeConfigMockDataCase((FinalizeConfigMockVariantBase*)&_Ptr->_Myval.second);
        DestroyString(&_Ptr->_Myval.first);
        DeallocateFinalizeConfigMockNode(_Al, _Ptr);
    }

    internal static void jpz(PublicDocMockNodeAllocator* _Al, PublicDocMockNode* _Ptr)
    {
        DestroyPublicDocMockDataCase((PublicDocMockVariantBase*)&_Ptr->_Myval.second);
        DestroyString(&_Ptr->_Myval.first);
        DeallocatePublicDocMockNode(_Al, _Ptr);
    }

    internal static void jqg(DiscoveryMockNodeAllocator* _Al, DiscoveryMockNode* _Ptr)
    {
        DestroyDiscoveryMockDataCase((DiscoveryMockVariantBase*)&_Ptr->_Myval.second);
        DestroyString(&_Ptr->_Myval.first);
        DeallocateDiscoveryMockNode(_Al, _Ptr);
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

    internal static void CopyConstructFetchPublicDocumentCall(AsyncFetchPublicDocumentCall* s, AsyncFetchPublicDocumentCall* _Right)
    {
        MockCopyString((NarrowString*)s, (NarrowString*)_Right);
        MockCopyString((NarrowString*)((byte*)s + 24), (NarrowString*)((byte*)_Right + 24));
        MockShareCopy((int*)s + 12, (int*)_Right + 12);
        *((int*)s + 14) = *((int*)_Right + 14);
    }

    internal static void inj(AsyncFetchPublicDocumentCall* s)
    {
        MockShareRelease((int*)s + 12);
        DestroyString((NarrowString*)((byte*)s + 24));
        DestroyString((NarrowString*)s);
    }

    internal static void imv(AsyncFetchDiscoveryDocumentCall* s, AsyncFetchDiscoveryDocumentCall* _Right)
    {
        MockCopyString((NarrowString*)s, (NarrowString*)_Right);
        MockShareCopy((int*)s + 6, (int*)_Right + 6);
        *((int*)s + 8) = *((int*)_Right + 8);
    }

    /// <summary>
    /// Destroys the discovery calls in [_First, _Last); the third argument is the allocator.
    /// </summary>
    internal static void DestroyFetchDiscoveryDocumentCallRange(AsyncFetchDiscoveryDocumentCall* _First, AsyncFetchDiscoveryDocumentCall* _Last, void* _Al)
    {
        for (; _First != _Last; _First = (AsyncFetchDiscoveryDocumentCall*)((byte*)_First + 36))
        {
            MockShareRelease((int*)_First + 6);
            DestroyString((NarrowString*)_First);
        }
    }

    internal static void DestroyFetchDiscoveryDocumentCallRange(uint _First, uint _Last, bpa* _Al)
    {
        DestroyFetchDiscoveryDocumentCallRange((AsyncFetchDiscoveryDocumentCall*)_First, (AsyncFetchDiscoveryDocumentCall*)_Last, _Al);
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

    internal static void TidyFetchDiscoveryDocumentCallVector(bng* s)
    {
        if (s->_Myfirst != null)
        {
            DestroyFetchDiscoveryDocumentCallRange(s->_Myfirst, s->_Mylast, s);
            delete(s->_Myfirst, (uint)((byte*)s->_Myend - (byte*)s->_Myfirst));
            s->_Myfirst = s->_Mylast = s->_Myend = null;
        }
    }

    internal static void TidyFetchDiscoveryDocumentCallVector(uint s)
    {
        TidyFetchDiscoveryDocumentCallVector((bng*)s);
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
                DestroyPublicDocCallQueueGuard((PublicDocCallVectorGuard*)&guard);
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
                DestroyDiscoveryCallQueueGuard((DiscoveryCallVectorGuard*)&guard);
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
                CopyConstructFetchPublicDocumentCall((AsyncFetchPublicDocumentCall*)element, (AsyncFetchPublicDocumentCall*)value);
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

    internal static DelayedCallback** AllocateDelayedCallbackMap(DelayedCallbackMapAllocator* _Al, uint _Count)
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
    internal static DelayedCallback** CopyDelayedCallbackBlockPointers(DelayedCallback** _First, DelayedCallback** _Last, DelayedCallback** _Dest)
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
        uint mapSize = (uint)GetCallbackDequeMapSize(s);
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
        uint firstBlock = *GetCallbackDequeOffsetRef(s);
        DelayedCallback** oldMap = *GetCallbackDequeMapRef(s);
        DelayedCallback** newMap = AllocateDelayedCallbackQueueMap((DelayedCallbackMapAllocator*)s, &newSize);
        DelayedCallback** next = CopyDelayedCallbackPointerRange(oldMap + firstBlock, oldMap + mapSize, newMap + firstBlock);
        if (firstBlock <= _Count)
        {
            next = CopyDelayedCallbackPointerRange(oldMap, oldMap + firstBlock, next);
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
            CopyDelayedCallbackPointerRange(oldMap, oldMap + _Count, next);
            next = CopyDelayedCallbackPointerRange(oldMap + _Count, oldMap + firstBlock, newMap);
            for (uint i = 0u; i < _Count; i++)
            {
                next[i] = null;
            }
        }
        jhq(oldMap + firstBlock, oldMap + mapSize);
        delete(oldMap, mapSize * 4u);
        *GetCallbackDequeMapRef(s) = newMap;
        *GetCallbackDequeMapSizeRef(s) = mapSize + _Count;
    }

    /// <summary>
    /// push_back: grows the map when no slot is free, allocates the block on first use and
    /// copy-constructs the callback in it.
    /// </summary>
    internal static void ixv(bnu* s, DelayedCallback* _Val)
    {
        if ((uint)GetCallbackDequeMapSize(s) <= *GetCallbackDequeSizeRef(s) + 1u)
        {
            MockGrowMap(s, 1u);
        }
        *GetCallbackDequeOffsetRef(s) &= (uint)GetCallbackDequeMapSize(s) - 1u;
        DelayedCallback** block = *GetCallbackDequeMapRef(s) + GetCallbackDequeBlock(s, *GetCallbackDequeOffsetRef(s) + *GetCallbackDequeSizeRef(s));
        if (*block == null)
        {
            *block = izq((bpd*)s, 1u);
        }
        jgo((bpd*)s, *block, _Val);
        ++*GetCallbackDequeSizeRef(s);
    }

    /// <summary>
    /// operator[]: the callback _Pos places after the first one.
    /// </summary>
    internal static DelayedCallback* itf(bnu* s, uint _Pos)
    {
        return *(*GetCallbackDequeMapRef(s) + GetCallbackDequeBlock(s, *GetCallbackDequeOffsetRef(s) + _Pos));
    }

    /// <summary>
    /// pop_front: destroys the first callback (its block stays for reuse); an emptied deque starts
    /// again at offset 0.
    /// </summary>
    internal static void irq(bnu* s)
    {
        DestroyDelayedCallback((bpd*)s, *(*GetCallbackDequeMapRef(s) + GetCallbackDequeBlock(s, *GetCallbackDequeOffsetRef(s))));
        if (--*GetCallbackDequeSizeRef(s) == 0u)
        {
            *GetCallbackDequeOffsetRef(s) = 0u;
        }
        else
        {
            ++*GetCallbackDequeOffsetRef(s);
        }
    }

    internal static void itl(bnu* s)
    {
        DestroyDelayedCallback((bpd*)s, *(*GetCallbackDequeMapRef(s) + GetCallbackDequeBlock(s, *GetCallbackDequeOffsetRef(s) + *GetCallbackDequeSizeRef(s) - 1u)));
        if (--*GetCallbackDequeSizeRef(s) == 0u)
        {
            *GetCallbackDequeOffsetRef(s) = 0u;
        }
    }

    /// <summary>
    /// Frees every allocated block, last first, then the map; the deque is left without storage.
    /// </summary>
    internal static void itk(bnu* s)
    {
        DelayedCallback** map = *GetCallbackDequeMapRef(s);
        uint mapSize = (uint)GetCallbackDequeMapSize(s);
        for (uint block = mapSize; block > 0u;)
        {
            if (map[--block] != null)
            {
                delete(map[block], 48u);
                map[block] = null;
            }
        }
        delete(map, mapSize * 4u);
        *GetCallbackDequeMapSizeRef(s) = 0u;
        *GetCallbackDequeMapRef(s) = null;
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
        Copy = (impl, storage) => (uint)CopyDelayedCallbackImplA5((bro*)impl, (void*)storage),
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

    internal static CallbackFunctionImpl* NewDelayedCallbackImplA5(MeldeTo.bz.CallbackScope5.DelayedCallbackLambdaA5* _Val) => (CallbackFunctionImpl*)MockNewCallbackImpl((byte*)_Val, true);

    internal static CallbackFunctionImpl* NewDelayedCallbackImplA8(MeldeTo.bz.CallbackScope8.DelayedCallbackLambdaA8* _Val) => (CallbackFunctionImpl*)MockNewCallbackImpl((byte*)_Val, true);

    internal static CallbackFunctionImpl* NewDelayedCallbackImplA10(MeldeTo.bz.CallbackScope10.DelayedCallbackLambdaA10* _Val) => (CallbackFunctionImpl*)MockNewCallbackImpl((byte*)_Val, true);

    internal static CallbackFunctionImpl* NewDelayedCallbackImplB5(MeldeTo.ca.CallbackScope5.DelayedCallbackLambdaB5* _Val) => (CallbackFunctionImpl*)MockNewCallbackImpl((byte*)_Val, true);

    internal static CallbackFunctionImpl* NewDelayedCallbackImplB8(MeldeTo.ca.CallbackScope8.DelayedCallbackLambdaB8* _Val) => (CallbackFunctionImpl*)MockNewCallbackImpl((byte*)_Val, true);

    internal static CallbackFunctionImpl* NewDelayedCallbackImplB10(MeldeTo.ca.CallbackScope10.DelayedCallbackLambdaB10* _Val) => (CallbackFunctionImpl*)MockNewCallbackImpl((byte*)_Val, true);

    // _Copy of the large impls: a new impl holding a copy of the lambda.
    internal static bro* CopyConstructDelayedCallbackImplA5(MeldeTo.bz.CallbackScope5.DelayedCallbackLambdaA5* _Callee) => (bro*)MockNewCallbackImpl((byte*)_Callee, false);

    internal static brp* CopyConstructDelayedCallbackImplA8(MeldeTo.bz.CallbackScope8.DelayedCallbackLambdaA8* _Callee) => (brp*)MockNewCallbackImpl((byte*)_Callee, false);

    internal static brq* CopyConstructDelayedCallbackImplA10(MeldeTo.bz.CallbackScope10.DelayedCallbackLambdaA10* _Callee) => (brq*)MockNewCallbackImpl((byte*)_Callee, false);

    // The impls' destructors: the lambda goes, the block is the caller's.
    internal static void jln(bro* s) => MockDestroyCallback((byte*)&s->_Myval2.second);

    internal static void jlo(brp* s) => MockDestroyCallback((byte*)&s->_Myval2.second);

    internal static void jlp(brq* s) => MockDestroyCallback((byte*)&s->_Myval2.second);

    internal static void jlq(brr* s) => MockDestroyCallback((byte*)&s->_Myval2.second);

    internal static void ing(MeldeTo.bz.CallbackScope5.DelayedCallbackLambdaA5* s) => MockRunCallback((byte*)s);

    internal static void inc(MeldeTo.bz.CallbackScope10.DelayedCallbackLambdaA10* s) => MockRunCallback((byte*)s);

    //------------------------------------------------------------------------------
    // The discovery-document response (368 bytes): table word 0, ServiceURL 4, URL vectors 140 and
    // 152, strings 164 and 188, URL components 212 and 276, flag 340, string 344.
    //------------------------------------------------------------------------------
    /// <summary>
    /// Every part is copied; the arguments stay with their owners. The table word is left null:
    /// this assembly has no native table for the response.
    /// </summary>
    internal static MockNativeGacsDiscoveryDocumentResponse* iht(MockNativeGacsDiscoveryDocumentResponse* _Obj, ServiceURL* serviceUrl, ServiceUrlVector* serviceUrls, ServiceUrlVector* otherServiceUrls, NarrowString* firstText, NarrowString* secondText, GalretiaNetworking.UrlComponents* firstComponents, GalretiaNetworking.UrlComponents* secondComponents, bool flag, NarrowString* thirdText)
    {
        byte* p = (byte*)_Obj;
        *(int*)p = 0;
        kum((ServiceURL*)(p + 4), serviceUrl);
        CopyConstructServiceUrlVector((ServiceUrlVector*)(p + 140), serviceUrls);
        CopyConstructServiceUrlVector((ServiceUrlVector*)(p + 152), otherServiceUrls);
        MockCopyString((NarrowString*)(p + 164), firstText);
        MockCopyString((NarrowString*)(p + 188), secondText);
        CopyConstructUrlComponents((GalretiaNetworking.UrlComponents*)(p + 212), firstComponents);
        CopyConstructUrlComponents((GalretiaNetworking.UrlComponents*)(p + 276), secondComponents);
        *(p + 340) = flag ? (byte)1 : (byte)0;
        MockCopyString((NarrowString*)(p + 344), thirdText);
        return _Obj;
    }
}
