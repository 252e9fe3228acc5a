/*
 * Three managed wrappers each build a native adapter around a managed interface and own it through
 * an 8-byte native block. Construction allocates the adapter with Module1.@new, constructs it
 * around the address of the managed argument and creates a ref-count object with
 * ConstructAdapterRefCount; both are then recorded in the 8-byte block. Release runs from both
 * Dispose and the finalizer. It passes the block's second 4-byte word to Module1.del when that
 * word is nonzero, frees the block and nulls the field. GacsSyncObserverCLI also keeps the managed
 * observer, and it fills its block by moving from a local pointer.
 */
using System;

namespace MeldeTo.CLI
{
    //------------------------------------------------------------------------------
    // GalretiaHttpHeaderProviderServiceCLI - Wraps native header provider adapter
    //------------------------------------------------------------------------------
    public class GalretiaHttpHeaderProviderServiceCLI : IDisposable
    {
        /// <summary>
        /// The owning 8-byte block. It is null after release, which makes any further release do
        /// nothing.
        /// </summary>
        private unsafe std.HeaderProviderSharedPtr* m_nativeAdapter;

        public unsafe GalretiaHttpHeaderProviderServiceCLI(IGalretiaHttpHeaderProviderServiceCLI provider)
        {
            // The adapter is sized from the native struct. It must be fully constructed before the
            // block below records it together with its ref-count object.
            var adapter = (NativeHttpHeaderProviderServiceAdapter*)Module1.@new((uint)sizeof(NativeHttpHeaderProviderServiceAdapter));
            Module1.ConstructHeaderProviderAdapter(adapter, &provider);
            m_nativeAdapter = (std.HeaderProviderSharedPtr*)Module1.@new(8u);
            // The block is reinterpreted as the adapter-pointer type so the setter can write into
            // it the adapter and the ref-count object built with the header-provider kind.
            Module1.SetHeaderProviderAdapterPtr((std.HeaderProviderAdapterPtr*)m_nativeAdapter, adapter, Module1.ConstructAdapterRefCount(Module1.HeaderProviderAdapterKind, adapter));
        }

        ~GalretiaHttpHeaderProviderServiceCLI() {
            Dispose(false);
        }

        private void DestroyAdapter()
        {
            ReleaseNativeAdapter();
        }

        private unsafe void ReleaseNativeAdapter()
        {
            // The second 4-byte word, at offset 4, goes to Module1.del only if it is nonzero, and
            // then all 8 bytes of the block are freed.
            if (m_nativeAdapter != null)
            {
                byte* nativeAdapter = (byte*)m_nativeAdapter;
                uint controlBlock = *(uint*)(nativeAdapter + 4);
                if (controlBlock != 0)
                {
                    Module1.del(controlBlock);
                }

                Module1.delete(nativeAdapter, 8);
                // Clearing the field inside the check keeps a second Dispose from freeing the same
                // block again.
                m_nativeAdapter = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DestroyAdapter();
            }
            else
            {
                ReleaseNativeAdapter();
            }
        }

        #region IDisposable Support
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion
    }

    //------------------------------------------------------------------------------
    // GalretiaAuthenticatingHttpDelegateCLI - Wraps native authenticating delegate adapter
    //------------------------------------------------------------------------------
    public class GalretiaAuthenticatingHttpDelegateCLI : IDisposable
    {
        private unsafe std.AuthDelegateSharedPtr* m_nativeAdapter;

        public unsafe GalretiaAuthenticatingHttpDelegateCLI(IGalretiaAuthenticatingHttpDelegateCLI authDelegate)
        {
            // This follows the same sequence as the header provider, but passes the authentication
            // adapter kind to ConstructAdapterRefCount.
            var adapter = (NativeAuthenticatedHttpDelegateAdapter*)Module1.@new((uint)sizeof(NativeAuthenticatedHttpDelegateAdapter));
            Module1.ConstructAuthAdapter(adapter, &authDelegate);
            m_nativeAdapter = (std.AuthDelegateSharedPtr*)Module1.@new(8u);
            Module1.SetAuthAdapterPtr((std.AuthDelegateAdapterPtr*)m_nativeAdapter, adapter, Module1.ConstructAdapterRefCount(Module1.AuthAdapterKind, adapter));
        }

        ~GalretiaAuthenticatingHttpDelegateCLI() {
            Dispose(false);
        }

        private void DestroyAdapter()
        {
            ReleaseNativeAdapter();
        }

        private unsafe void ReleaseNativeAdapter()
        {
            if (m_nativeAdapter != null)
            {
                byte* nativeAdapter = (byte*)m_nativeAdapter;
                uint controlBlock = *(uint*)(nativeAdapter + 4);
                if (controlBlock != 0)
                {
                    Module1.del(controlBlock);
                }

                Module1.delete(nativeAdapter, 8);
                // Nulling here means a repeated Dispose finds nothing to free.
                m_nativeAdapter = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DestroyAdapter();
            }
            else
            {
                ReleaseNativeAdapter();
            }
        }

        #region IDisposable Support
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion
    }

    //------------------------------------------------------------------------------
    // GacsSyncObserverCLI - Wraps native sync observer
    //------------------------------------------------------------------------------
    public class GacsSyncObserverCLI : IDisposable
    {
        private unsafe std.SyncObserverSharedPtr* m_nativeAdapter;
        /// <summary>
        /// The managed observer is kept alongside the native adapter so GetManagedObserver can
        /// return it without going through native code.
        /// </summary>
        private IGacsSyncObserverCLI m_managedObserver;

        public unsafe GacsSyncObserverCLI(IGacsSyncObserverCLI observer, GalretiaUtils.CLI.IGalretiaUtilsLoggerDelegateCLI logger)
        {
            m_managedObserver = observer;
            var adapter = (NativeSyncObserverAdapter*)Module1.@new((uint)sizeof(NativeSyncObserverAdapter));
            // The native adapter receives the addresses of both the observer parameter and the
            // logger parameter.
            Module1.ConstructSyncObserverAdapter(adapter, &observer, &logger);
            std.SyncObserverAdapterPtr adapterPtr;
            // The adapter pointer is first built in a local and then moved into the newly
            // allocated 8-byte owner block. That block has to exist before the move.
            Module1.SetSyncObserverAdapterPtr(&adapterPtr, adapter, Module1.ConstructAdapterRefCount(Module1.SyncObserverAdapterKind, adapter));
            m_nativeAdapter = (std.SyncObserverSharedPtr*)Module1.@new(8u);
            Module1.MoveIntoSyncObserverOwner((std.SyncObserverOwner*)m_nativeAdapter, &adapterPtr);
        }

        ~GacsSyncObserverCLI() {
            Dispose(false);
        }

        private void DestroyAdapter()
        {
            ReleaseNativeAdapter();
        }

        private unsafe void ReleaseNativeAdapter()
        {
            if (m_nativeAdapter != null)
            {
                byte* nativeAdapter = (byte*)m_nativeAdapter;
                uint controlBlock = *(uint*)(nativeAdapter + 4);
                if (controlBlock != 0)
                {
                    Module1.del(controlBlock);
                }

                Module1.delete(nativeAdapter, 8);
                m_nativeAdapter = null;
            }
        }

        /// <summary>
        /// Get the managed observer for accessing custom methods
        /// </summary>
        public IGacsSyncObserverCLI GetManagedObserver()
        {
            return m_managedObserver;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Both paths release the same way, so Dispose and finalization leave the object in
                // the same state.
                DestroyAdapter();
            }
            else
            {
                ReleaseNativeAdapter();
            }
        }

        #region IDisposable Support
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion
    }
}
