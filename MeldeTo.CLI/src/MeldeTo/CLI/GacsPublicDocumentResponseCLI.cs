/*
 * Owns a native public-document response through an 8-byte block whose first 4-byte word points at
 * the response interface. GetNativeResponsePtr returns the block and GetNativeResponse returns
 * that interface pointer to internal callers. Both throw InvalidOperationException when the block
 * is null or its first word is zero. Dispose and the finalizer both call ReleaseNativeResponse. It
 * clears the URL caches, hands the block's second word to Module1.del when that word is nonzero,
 * frees the block and nulls the field.
 */
using System;
using System.Runtime.CompilerServices;
using GalretiaNetworking.CLI;

namespace MeldeTo.CLI
{
    // GacsPublicDocumentResponseCLI represents the public document with lazy wrapper access
    public class GacsPublicDocumentResponseCLI : IGacsPublicDocumentResponseCLI, IDisposable
    {
        private unsafe std.PublicDocumentResponsePtr* m_pNativeResponse;
        /// <summary>
        /// Cached wrappers. Both are nulled whenever the native response is released.
        /// </summary>
        private UrlComponentsCLI m_cachedUrl;
        private GacsUrlInfoCLI m_cachedMigrationUrlInfo;

        ~GacsPublicDocumentResponseCLI() {
            Dispose(false);
        }

        private void DestroyResponse()
        {
            ReleaseNativeResponse();
        }

        /// <summary>
        /// The caches are cleared first so no wrapper survives its native source.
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

            // The field is nulled afterwards so a repeated Dispose skips the free.
            m_pNativeResponse = null;
        }

        //------------------------------------------------------------------------------
        // Internal access to native response
        //------------------------------------------------------------------------------
        internal unsafe std.PublicDocumentResponsePtr* GetNativeResponsePtr()
        {
            // The block must exist and its first word must be nonzero. GC.KeepAlive holds this
            // object until the pointer has been read.
            if (m_pNativeResponse != null && *(int*)m_pNativeResponse != 0)
            {
                std.PublicDocumentResponsePtr* _this = m_pNativeResponse;
                GC.KeepAlive(this);
                return _this;
            }

            throw new InvalidOperationException("Native response is not available");
        }

        private unsafe void ThrowIfNativeNotAvailable()
        {
            // This throws unless the block exists and its first word, the response pointer, is
            // nonzero. KeepAlive holds this object until the check is done.
            if (m_pNativeResponse == null || *(int*)m_pNativeResponse == 0)
            {
                throw new InvalidOperationException("Native response is not available");
            }

            GC.KeepAlive(this);
        }

        private unsafe IGacsPublicDocumentResponse* GetNativeResponse()
        {
            if (m_pNativeResponse != null && *(int*)m_pNativeResponse != 0)
            {
                // This returns the interface pointer stored in the block's first word, not the
                // block itself.
                IGacsPublicDocumentResponse* response = *(IGacsPublicDocumentResponse**)m_pNativeResponse;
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
            m_cachedUrl = null;
            m_cachedMigrationUrlInfo = null;
        }

        //------------------------------------------------------------------------------
        // Disposal method
        //------------------------------------------------------------------------------
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DestroyResponse();
            }
            else
            {
                // Finalization takes the same release path, so the block is freed even if Dispose
                // was never called.
                ReleaseNativeResponse();
            }
        }

        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);
            // After an explicit disposal the finalizer is suppressed, since the block has already
            // been freed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion
    }
}
