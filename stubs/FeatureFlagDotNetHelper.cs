// Stands in for the feature-flag service FeatureFlagDotNetHelper.FeatureFlagDotNetHelper: the one flag
// GacsDotNetWrapper asks for is read from the environment variable GACS_COMMON_LIBRARY_FLOW
// ("1" or "true", any case, turns it on; unset or anything else leaves it off).
using System;

namespace FeatureFlagDotNetHelper
{
    public class FeatureFlagDotNetHelper
    {
        const string CommonGacsLibraryFlowVariable = "GACS_COMMON_LIBRARY_FLOW";

        static readonly FeatureFlagDotNetHelper helper = new FeatureFlagDotNetHelper();

        public static FeatureFlagDotNetHelper GetFeatureFlagHelper() => helper;

        /// <summary>Reads the environment variable on every call.</summary>
        public bool isCommonGacsLibraryFlowEnabled()
        {
            string? value = Environment.GetEnvironmentVariable(CommonGacsLibraryFlowVariable);
            return value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }
    }
}
