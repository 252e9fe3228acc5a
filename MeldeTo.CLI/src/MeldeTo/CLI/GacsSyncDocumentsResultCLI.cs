namespace MeldeTo.CLI
{
    /// <summary>
    /// C# wrapper for GacsSyncDocumentsResult
    /// </summary>
    public class GacsSyncDocumentsResultCLI
    {
        /// <summary>
        /// Carries no payload; success is a true flag with a null error.
        /// </summary>
        private bool m_isSuccess;
        private GalretiaUtils.CLI.IGalretiaErrorCLI m_error;

        public bool IsSuccess => m_isSuccess;

        public GalretiaUtils.CLI.IGalretiaErrorCLI Error => m_error;

        // Internal factory methods for creating instances
        internal static GacsSyncDocumentsResultCLI CreateSuccess()
        {
            return new GacsSyncDocumentsResultCLI(true, null);
        }

        internal static GacsSyncDocumentsResultCLI CreateError(GalretiaUtils.CLI.IGalretiaErrorCLI error)
        {
            // The error is stored as given and may be null.
            return new GacsSyncDocumentsResultCLI(false, error);
        }

        // Private constructor to enforce factory method usage
        private GacsSyncDocumentsResultCLI(bool isSuccess, GalretiaUtils.CLI.IGalretiaErrorCLI error)
        {
            m_isSuccess = isSuccess;
            m_error = error;
        }
    }
}
