// x86 layouts of the mock client's native types: its fetch-call queues, the delayed-callback deque, the
// trees of mock data with their variants, and the std::function impls. Every pointer is a 4-byte word.
using System.Runtime.InteropServices;

namespace MeldeTo
{
    internal partial struct MockNativeGacsRpcClient
    {
        /// <summary>The requested URL (string) at 0, the completion's shared pointer at 24, a plain word at 32.</summary>
        [StructLayout(LayoutKind.Explicit, Size = 36)]
        internal partial struct AsyncFetchDiscoveryDocumentCall { }

        /// <summary>Strings at 0 and 24, the completion's shared pointer at 48, a plain word at 56.</summary>
        [StructLayout(LayoutKind.Explicit, Size = 60)]
        internal partial struct AsyncFetchPublicDocumentCall { }

        /// <summary>The due time point at 0, the std::function&lt;void()&gt; to run at 8.</summary>
        [StructLayout(LayoutKind.Explicit, Size = 48)]
        internal partial struct DelayedCallback { }
    }

    // The delayed-callback lambdas: the captured continuation (a std::function<void()>) at 0 and the
    // shared pointer that keeps the reported result alive at 40.
    internal partial struct bz
    {
        internal partial struct CallbackScope5 { [StructLayout(LayoutKind.Explicit, Size = 48)] internal partial struct DelayedCallbackLambdaA5 { } }
        internal partial struct CallbackScope8 { [StructLayout(LayoutKind.Explicit, Size = 48)] internal partial struct DelayedCallbackLambdaA8 { } }
        internal partial struct CallbackScope10 { [StructLayout(LayoutKind.Explicit, Size = 48)] internal partial struct DelayedCallbackLambdaA10 { } }
    }
    internal partial struct ca
    {
        internal partial struct CallbackScope5 { [StructLayout(LayoutKind.Explicit, Size = 48)] internal partial struct DelayedCallbackLambdaB5 { } }
        internal partial struct CallbackScope8 { [StructLayout(LayoutKind.Explicit, Size = 48)] internal partial struct DelayedCallbackLambdaB8 { } }
        internal partial struct CallbackScope10 { [StructLayout(LayoutKind.Explicit, Size = 48)] internal partial struct DelayedCallbackLambdaB10 { } }
    }

    /// <summary>The flag setting: value byte at 0, two flag bytes at 1 and 2, a word at 4 (as in to).</summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal partial struct FlagSetting { }

    /// <summary>The number setting: value word at 0, two flag bytes at 4 and 5, a word at 8 (as in to).</summary>
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    internal partial struct NumberSetting { }
}

namespace std
{
    /// <summary>shared_ptr&lt;NativeSyncObserverAdapter&gt;: adapter at 0, control block at 4.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal partial struct SyncObserverAdapterPtr { }

    /// <summary>shared_ptr&lt;IGacsPublicDocumentResponse&gt;.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal unsafe partial struct agm
    {
        [FieldOffset(0)] internal MeldeTo.IGacsPublicDocumentResponse* _Ptr;
        [FieldOffset(4)] internal _Ref_count_base* _Rep;
    }

    /// <summary>shared_ptr&lt;GalretiaError&gt;.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal unsafe partial struct GalretiaErrorPtr
    {
        [FieldOffset(0)] internal GalretiaUtils.GalretiaError* _Myptr;
        [FieldOffset(4)] internal _Ref_count_base* _Myrep;
    }

    /// <summary>vector&lt;AsyncFetchDiscoveryDocumentCall&gt;.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    internal unsafe partial struct bng
    {
        [FieldOffset(0)] internal MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall* _Myfirst;
        [FieldOffset(4)] internal MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall* _Mylast;
        [FieldOffset(8)] internal MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall* _Myend;
    }

    /// <summary>vector&lt;AsyncFetchPublicDocumentCall&gt;.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    internal unsafe partial struct bnh
    {
        [FieldOffset(0)] internal MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall* _Myfirst;
        [FieldOffset(4)] internal MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall* _Mylast;
        [FieldOffset(8)] internal MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall* _Myend;
    }

    /// <summary>Construction backout over discovery calls; _Myend holds the allocator's address.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    internal unsafe partial struct brm
    {
        [FieldOffset(0)] internal MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall* _Myfirst;
        [FieldOffset(4)] internal MeldeTo.MockNativeGacsRpcClient.AsyncFetchDiscoveryDocumentCall* _Mylast;
        [FieldOffset(8)] internal void* _Myend;
    }

    /// <summary>Construction backout over public-document calls; _Myend holds the allocator's address.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    internal unsafe partial struct brn
    {
        [FieldOffset(0)] internal MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall* _Myfirst;
        [FieldOffset(4)] internal MeldeTo.MockNativeGacsRpcClient.AsyncFetchPublicDocumentCall* _Mylast;
        [FieldOffset(8)] internal void* _Myend;
    }

    // The mock-data variants: storage at 0, the tag byte after it (-1 when valueless).
    /// <summary>DiscoveryMockData: ClientHandleResponseTuple {client handle ClientHandlePtr at 0, response ts at 8} or the error IGalretiaErrorUniquePtr; tag at 16.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 20)]
    internal partial struct DiscoveryMockVariant { }

    /// <summary>PublicDocMockData: PublicDocumentResponsePtr (shared response) or IGalretiaErrorUniquePtr; tag at 8.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    internal partial struct PublicDocMockVariant { }

    /// <summary>FinalizeConfigMockData: ClientHandlePtr (shared client handle) or IGalretiaErrorUniquePtr; tag at 8.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    internal partial struct FinalizeConfigMockVariant { }

    /// <summary>SettingMockData: FlagSetting, NumberSetting, StringSetting or IGalretiaErrorUniquePtr in 32 bytes; tag at 32.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 36)]
    internal partial struct SettingMockVariant { }

    // Tree values: pair<const string, mock data>, the key at 0 and the data at 24.
    [StructLayout(LayoutKind.Explicit, Size = 60)]
    internal partial struct SettingMockValue
    {
        [FieldOffset(0)] internal NarrowString first;
        [FieldOffset(24)] internal SettingMockVariant second;
    }

    [StructLayout(LayoutKind.Explicit, Size = 36)]
    internal partial struct FinalizeConfigMockValue
    {
        [FieldOffset(0)] internal NarrowString first;
        [FieldOffset(24)] internal FinalizeConfigMockVariant second;
    }

    [StructLayout(LayoutKind.Explicit, Size = 36)]
    internal partial struct PublicDocMockValue
    {
        [FieldOffset(0)] internal NarrowString first;
        [FieldOffset(24)] internal PublicDocMockVariant second;
    }

    [StructLayout(LayoutKind.Explicit, Size = 44)]
    internal partial struct DiscoveryMockValue
    {
        [FieldOffset(0)] internal NarrowString first;
        [FieldOffset(24)] internal DiscoveryMockVariant second;
    }

    // Tree nodes: links at 0, 4 and 8, color at 12 (1 black), nil flag at 13, value at 16.
    [StructLayout(LayoutKind.Explicit, Size = 76)]
    internal unsafe partial struct SettingMockNode
    {
        [FieldOffset(0)] internal SettingMockNode* _Left;
        [FieldOffset(4)] internal SettingMockNode* _Parent;
        [FieldOffset(8)] internal SettingMockNode* _Right;
        [FieldOffset(12)] internal sbyte _Color;
        [FieldOffset(13)] internal sbyte _Isnil;
        [FieldOffset(16)] internal SettingMockValue _Myval;
    }

    [StructLayout(LayoutKind.Explicit, Size = 52)]
    internal unsafe partial struct FinalizeConfigMockNode
    {
        [FieldOffset(0)] internal FinalizeConfigMockNode* _Left;
        [FieldOffset(4)] internal FinalizeConfigMockNode* _Parent;
        [FieldOffset(8)] internal FinalizeConfigMockNode* _Right;
        [FieldOffset(12)] internal sbyte _Color;
        [FieldOffset(13)] internal sbyte _Isnil;
        [FieldOffset(16)] internal FinalizeConfigMockValue _Myval;
    }

    [StructLayout(LayoutKind.Explicit, Size = 52)]
    internal unsafe partial struct PublicDocMockNode
    {
        [FieldOffset(0)] internal PublicDocMockNode* _Left;
        [FieldOffset(4)] internal PublicDocMockNode* _Parent;
        [FieldOffset(8)] internal PublicDocMockNode* _Right;
        [FieldOffset(12)] internal sbyte _Color;
        [FieldOffset(13)] internal sbyte _Isnil;
        [FieldOffset(16)] internal PublicDocMockValue _Myval;
    }

    [StructLayout(LayoutKind.Explicit, Size = 60)]
    internal unsafe partial struct DiscoveryMockNode
    {
        [FieldOffset(0)] internal DiscoveryMockNode* _Left;
        [FieldOffset(4)] internal DiscoveryMockNode* _Parent;
        [FieldOffset(8)] internal DiscoveryMockNode* _Right;
        [FieldOffset(12)] internal sbyte _Color;
        [FieldOffset(13)] internal sbyte _Isnil;
        [FieldOffset(16)] internal DiscoveryMockValue _Myval;
    }

    // pair<iterator, bool> results of the trees.
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal unsafe partial struct bpz
    {
        [FieldOffset(0)] internal SettingMockNode* _Val1;
        [FieldOffset(4)] internal bool _Val2;
    }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal unsafe partial struct bqa
    {
        [FieldOffset(0)] internal FinalizeConfigMockNode* _Val1;
        [FieldOffset(4)] internal bool _Val2;
    }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal unsafe partial struct bqb
    {
        [FieldOffset(0)] internal PublicDocMockNode* _Val1;
        [FieldOffset(4)] internal bool _Val2;
    }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal unsafe partial struct bqc
    {
        [FieldOffset(0)] internal DiscoveryMockNode* _Val1;
        [FieldOffset(4)] internal bool _Val2;
    }

    // The trees' head-and-size words.
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal partial struct SettingMockTreePair
    {
        [FieldOffset(0)] internal int _Mycont;
        [FieldOffset(4)] internal int _Myproxy;
    }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal partial struct FinalizeConfigMockTreePair
    {
        [FieldOffset(0)] internal int _Mycont;
        [FieldOffset(4)] internal int _Myproxy;
    }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal partial struct PublicDocMockTreePair
    {
        [FieldOffset(0)] internal int _Mycont;
        [FieldOffset(4)] internal int _Myproxy;
    }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal partial struct DiscoveryMockTreePair
    {
        [FieldOffset(0)] internal int _Mycont;
        [FieldOffset(4)] internal int _Myproxy;
    }

    /// <summary>The 8-byte proxy of the delayed-callback deque.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal unsafe partial struct _Container_proxy
    {
        [FieldOffset(0)] internal _Container_base12* _Mycont;
        [FieldOffset(4)] internal void* _Mynextiter;
    }

    /// <summary>std::function&lt;void()&gt;: 36 bytes of inline storage, the impl pointer at 36.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 40)]
    internal unsafe partial struct axk
    {
        [FieldOffset(36)] internal CallbackFunctionImpl* _Fn10;
    }

    // Variant construct visitors: the variant being built.
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    internal unsafe partial struct SettingMockMoveVisitor
    {
        [FieldOffset(0)] internal SettingMockVariantBase* _Self;
    }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    internal unsafe partial struct PublicDocMockMoveVisitor
    {
        [FieldOffset(0)] internal PublicDocMockVariantBase* _Self;
    }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    internal unsafe partial struct DiscoveryMockMoveVisitor
    {
        [FieldOffset(0)] internal DiscoveryMockVariantBase* _Self;
    }

    // The delayed-callback function impls: the kind word at 0, the lambda at 8 (it holds a
    // std::function, so it is 8-aligned), 56 bytes in all.
    [StructLayout(LayoutKind.Explicit, Size = 56)]
    internal partial struct bro
    {
        [FieldOffset(8)] internal Callee _Myval2;

        [StructLayout(LayoutKind.Explicit, Size = 48)]
        internal struct Callee { [FieldOffset(0)] internal MeldeTo.bz.CallbackScope5.DelayedCallbackLambdaA5 second; }
    }

    [StructLayout(LayoutKind.Explicit, Size = 56)]
    internal partial struct brp
    {
        [FieldOffset(8)] internal Callee _Myval2;

        [StructLayout(LayoutKind.Explicit, Size = 48)]
        internal struct Callee { [FieldOffset(0)] internal MeldeTo.bz.CallbackScope8.DelayedCallbackLambdaA8 second; }
    }

    [StructLayout(LayoutKind.Explicit, Size = 56)]
    internal partial struct brq
    {
        [FieldOffset(8)] internal Callee _Myval2;

        [StructLayout(LayoutKind.Explicit, Size = 48)]
        internal struct Callee { [FieldOffset(0)] internal MeldeTo.bz.CallbackScope10.DelayedCallbackLambdaA10 second; }
    }

    [StructLayout(LayoutKind.Explicit, Size = 56)]
    internal partial struct brr
    {
        [FieldOffset(8)] internal Callee _Myval2;

        [StructLayout(LayoutKind.Explicit, Size = 48)]
        internal struct Callee { [FieldOffset(0)] internal MeldeTo.ca.CallbackScope5.DelayedCallbackLambdaB5 second; }
    }
}

namespace std.chrono
{
    /// <summary>A steady-clock time point: its nanosecond duration at 0.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal partial struct vt
    {
        [FieldOffset(0)] internal Nanoseconds _MyDur;

        [StructLayout(LayoutKind.Explicit, Size = 8)]
        internal struct Nanoseconds { [FieldOffset(0)] internal long _MyRep; }
    }

    /// <summary>A millisecond duration.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal partial struct MillisecondDuration
    {
        [FieldOffset(0)] internal long _MyRep;
    }
}
