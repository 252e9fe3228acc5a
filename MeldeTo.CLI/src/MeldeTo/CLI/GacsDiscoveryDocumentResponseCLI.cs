/*
 * Wraps a native discovery-document response held through an 8-byte native block. The block's
 * first 4-byte word points at the response interface, and its second word is handed to Module1.del
 * on release. Internal callers reach the native side through GetNativeResponsePtr or
 * GetNativeResponse. Both throw InvalidOperationException when the block is null or its first word
 * is zero. Dispose and the finalizer both end in ReleaseNativeResponse, which drops the cached
 * managed wrappers, frees the block and nulls the pointer so that later calls do nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using GalretiaNetworking.CLI;

namespace MeldeTo.CLI
{
    // GacsDiscoveryDocumentResponseCLI represents the discovery document with lazy wrapper access
    public class GacsDiscoveryDocumentResponseCLI : IGacsDiscoveryDocumentResponseCLI, IDisposable
    {
        /// <summary>
        /// Pointer to the 8-byte native block; it is null after release. The accessors also treat a
        /// zero first word as "not available".
        /// </summary>
        private unsafe std.ts* m_pNativeResponse;
        /// <summary>
        /// Cached managed wrappers from here down. ClearCachedWrappers nulls all five whenever the
        /// native response is released, so none of them outlives it.
        /// </summary>
        private ServiceURLCLI m_cachedPreferredServiceUrl;
        private List<ServiceURLCLI> m_cachedServiceURLs;
        private List<ServiceURLCLI> m_cachedAllowedWebStoreURLs;
        private UrlComponentsCLI m_cachedPrivateEndpointUrl;
        private UrlComponentsCLI m_cachedPublicEndpointUrl;

        ~GacsDiscoveryDocumentResponseCLI() {
            Dispose(false);
        }

        private void DestroyResponse()
        {
            ReleaseNativeResponse();
        }

        /// <summary>
        /// The caches are cleared first so no wrapper is kept once its native data is gone. The
        /// 32-bit word at byte offset 4 is passed to Module1.del only when it is nonzero, and then
        /// the 8-byte block itself is freed.
        /// </summary>
        private unsafe void ReleaseNativeResponse()
        {
            // Clear cached wrappers
            ClearCachedWrappers();

            // Dispose native response
            if (m_pNativeResponse != null)
            {
                byte* pMem = (byte*)m_pNativeResponse;
                uint controlBlock = *(uint*)(pMem + 4);
                if (controlBlock != 0)
                {
                    Module1.del(controlBlock);
                }

                Module1.delete(pMem, 8);
            }

            // Nulling the pointer makes a second Dispose find nothing to release, so the block is
            // not freed twice.
            m_pNativeResponse = null;
        }

        //------------------------------------------------------------------------------
        // Internal access to native response
        //------------------------------------------------------------------------------
        internal unsafe std.ts* GetNativeResponsePtr()
        {
            // Both checks are needed: the block must exist, and its first word, the response
            // pointer, must be nonzero. GC.KeepAlive keeps this object reachable past the read, so
            // the finalizer cannot free the block during the call.
            if (m_pNativeResponse != null && *(int*)m_pNativeResponse != 0)
            {
                std.ts* _this = m_pNativeResponse;
                GC.KeepAlive(this);
                return _this;
            }

            throw new InvalidOperationException("Native response is not available");
        }

        private unsafe void ThrowIfNativeNotAvailable()
        {
            if (m_pNativeResponse == null || *(int*)m_pNativeResponse == 0)
            {
                throw new InvalidOperationException("Native response is not available");
            }

            GC.KeepAlive(this);
        }

        private unsafe IGacsDiscoveryDocumentResponse* GetNativeResponse()
        {
            if (m_pNativeResponse != null && *(int*)m_pNativeResponse != 0)
            {
                // The block's first 4-byte word holds the interface pointer itself, whereas
                // GetNativeResponsePtr returns the block.
                IGacsDiscoveryDocumentResponse* response = *(IGacsDiscoveryDocumentResponse**)m_pNativeResponse;
                GC.KeepAlive(this);
                return response;
            }

            throw new InvalidOperationException("Native response is not available");
        }

        //------------------------------------------------------------------------------
        // Clear cached wrappers
        //------------------------------------------------------------------------------
        private void ClearCachedWrappers()
        {
            m_cachedPreferredServiceUrl = null;
            m_cachedServiceURLs = null;
            m_cachedAllowedWebStoreURLs = null;
            m_cachedPrivateEndpointUrl = null;
            m_cachedPublicEndpointUrl = null;
        }

        //------------------------------------------------------------------------------
        // Disposal method
        //------------------------------------------------------------------------------
        protected virtual void Dispose(bool disposing)
        {
            // Both branches end in ReleaseNativeResponse, so disposing and finalizing free the
            // same native memory in the same way.
            if (disposing)
            {
                DestroyResponse();
            }
            else
            {
                ReleaseNativeResponse();
            }
        }

        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose has already released the block, SuppressFinalize stops the
            // finalizer from running again.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion
    }
}
