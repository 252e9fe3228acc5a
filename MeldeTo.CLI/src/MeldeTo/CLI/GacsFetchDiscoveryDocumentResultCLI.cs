/*
 * Outcome of a discovery-document fetch: a success carries the document and a client handle, and a
 * failure carries only an error. Instances are built only through CreateSuccess or CreateError.
 * Both start from the private parameterless constructor and then set every field.
 */
namespace MeldeTo.CLI
{
    // GacsFetchDiscoveryDocumentResultCLI - CLI adapter for GacsFetchDiscoveryDocumentResult
    public class GacsFetchDiscoveryDocumentResultCLI
    {
        private bool m_isSuccess;
        private GacsDiscoveryDocumentResponseCLI m_document;
        private IGacsClientHandleCLI m_clientHandle;
        private GalretiaUtils.CLI.IGalretiaErrorCLI m_error;

        public bool IsSuccess => m_isSuccess;

        public GacsDiscoveryDocumentResponseCLI Document => m_document;

        public IGacsClientHandleCLI ClientHandle => m_clientHandle;

        public GalretiaUtils.CLI.IGalretiaErrorCLI Error => m_error;

        // Internal factory methods for creating instances
        internal static GacsFetchDiscoveryDocumentResultCLI CreateSuccess(
            GacsDiscoveryDocumentResponseCLI document,
            IGacsClientHandleCLI clientHandle)
        {
            // A success leaves Error null, so callers check IsSuccess before reading Document or
            // ClientHandle. The document and handle are stored as passed, including null.
            var result = new GacsFetchDiscoveryDocumentResultCLI();
            result.m_isSuccess = true;
            result.m_document = document;
            result.m_clientHandle = clientHandle;
            result.m_error = null;
            return result;
        }

        internal static GacsFetchDiscoveryDocumentResultCLI CreateError(GalretiaUtils.CLI.IGalretiaErrorCLI error)
        {
            // A failure leaves Document and ClientHandle null. The error is stored as given,
            // including null.
            var result = new GacsFetchDiscoveryDocumentResultCLI();
            result.m_isSuccess = false;
            result.m_document = null;
            result.m_clientHandle = null;
            result.m_error = error;
            return result;
        }

        private GacsFetchDiscoveryDocumentResultCLI(bool isSuccess, GacsDiscoveryDocumentResponseCLI document, IGacsClientHandleCLI clientHandle, GalretiaUtils.CLI.IGalretiaErrorCLI error)
        {
            m_isSuccess = isSuccess;
            m_document = document;
            m_clientHandle = clientHandle;
            m_error = error;
        }

        // Private constructor to enforce factory method usage
        private GacsFetchDiscoveryDocumentResultCLI()
        {
            // Every field starts at a failure-shaped default, and each factory then overwrites all
            // four.
            m_isSuccess = false;
            m_document = null;
            m_clientHandle = null;
            m_error = null;
        }
    }
}
