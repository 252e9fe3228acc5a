/*
 * AdapterHolder keeps a header-provider adapter and an authenticating-delegate adapter together.
 * GacsGetDocumentResultCLI<T> is a generic success-or-error result for a fetched document of any
 * type.
 */
using System;

namespace MeldeTo.CLI
{
    // Helper class to hold the adapters
    internal class AdapterHolder : IDisposable
    {
        public GalretiaHttpHeaderProviderServiceCLI headerProviderAdapter;
        public GalretiaAuthenticatingHttpDelegateCLI authDelegateAdapter;

        public AdapterHolder(GalretiaHttpHeaderProviderServiceCLI headerProviderAdapter, GalretiaAuthenticatingHttpDelegateCLI authDelegateAdapter)
        {
            this.headerProviderAdapter = headerProviderAdapter;
            this.authDelegateAdapter = authDelegateAdapter;
        }

        protected virtual void Dispose(bool disposing)
        {
            // Disposing only drops the two references. The adapters free their native memory
            // through their own Dispose or finalizer.
            if (disposing)
            {
                headerProviderAdapter = null;
                authDelegateAdapter = null;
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

    // GacsGetDocumentResultCLI - Generic result wrapper for a fetched document
    public class GacsGetDocumentResultCLI<T>
    {
        private bool m_isSuccess;
        private T m_document;
        private GalretiaUtils.CLI.IGalretiaErrorCLI m_error;

        public bool IsSuccess => m_isSuccess;

        public T Document => m_document;

        public GalretiaUtils.CLI.IGalretiaErrorCLI Error => m_error;

        // Internal factory methods for creating instances
        internal static GacsGetDocumentResultCLI<T> CreateSuccess(T document)
        {
            // IsSuccess is the reliable check, because a success can still carry a null or default
            // document when the caller passes one.
            return new GacsGetDocumentResultCLI<T>(true, document, null);
        }

        internal static GacsGetDocumentResultCLI<T> CreateError(GalretiaUtils.CLI.IGalretiaErrorCLI error)
        {
            // default(T) is null for reference types and zero-initialized for value types, so
            // Document on a failed result holds no real data for either.
            return new GacsGetDocumentResultCLI<T>(false, default(T), error);
        }

        // Private constructor to enforce factory method usage
        private GacsGetDocumentResultCLI(bool isSuccess, T document, GalretiaUtils.CLI.IGalretiaErrorCLI error)
        {
            m_isSuccess = isSuccess;
            m_document = document;
            m_error = error;
        }
    }
}
