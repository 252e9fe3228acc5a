using System.Runtime.InteropServices;

namespace MeldeTo.CLI
{
    // Native adapters that carry a managed object into native code through a GC handle root at offset 0.
    // The sync observer adapter also roots its logger at offset 4.
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeSyncObserverAdapter { }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct NativeHttpHeaderProviderServiceAdapter { }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct NativeAuthenticatedHttpDelegateAdapter { }
}
