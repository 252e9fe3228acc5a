/*
 * Outcome of a public-document fetch that holds either a document or an error, depending on
 * whether CreateSuccess or CreateError built it.
 */
using MeldeTo.CLI;

namespace MeldeTo.CLI
{
    // GacsFetchPublicDocumentResultCLI - CLI adapter for GacsFetchPublicDocumentResult
    public class GacsFetchPublicDocumentResultCLI
    {
        private bool m_isSuccess;
        private GacsPublicDocumentResponseCLI m_document;
        private GalretiaUtils.CLI.IGalretiaErrorCLI m_error;

        public bool IsSuccess => m_isSuccess;

        public GacsPublicDocumentResponseCLI Document => m_document;

        public GalretiaUtils.CLI.IGalretiaErrorCLI Error => m_error;

        // Internal factory methods for creating instances
        internal static GacsFetchPublicDocumentResultCLI CreateSuccess(
            GacsPublicDocumentResponseCLI document)
        {
            // A successful result sets Error to null. The document is stored as passed, even if it
            // is null.
            var result = new GacsFetchPublicDocumentResultCLI();
            result.m_isSuccess = true;
            result.m_document = document;
            result.m_error = null;
            return result;
        }

        internal static GacsFetchPublicDocumentResultCLI CreateError(GalretiaUtils.CLI.IGalretiaErrorCLI error)
        {
            // A failed result carries only the error, and Document reads as null.
            var result = new GacsFetchPublicDocumentResultCLI();
            result.m_isSuccess = false;
            result.m_document = null;
            result.m_error = error;
            return result;
        }

        // Private constructor to enforce factory method usage
        private GacsFetchPublicDocumentResultCLI()
        {
            // These defaults read as a failure with no error until a factory sets the fields.
            m_isSuccess = false;
            m_document = null;
            m_error = null;
        }
    }
}
