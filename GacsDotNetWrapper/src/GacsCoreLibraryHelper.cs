/*
 * Provides the IGacsSettingsReader that the wrapper uses when the core library flow flag is on.
 * Each getter ignores its arguments, reads nothing, and returns status -1 with a default value: an
 * empty string, false or 0.
 */
using System.Runtime.Versioning;

namespace GacsDotNetWrapper
{
    internal class GacsCoreLibraryHelper : IGacsSettingsReader
    {

        public (int, string) GetString(uint category, string path, string name, uint settingsSource = 1)
        {
            // The -1 status matches the default that the wrapper returns when a read throws.
            int iRetVal = -1;
            string stringValue = string.Empty;

            return (iRetVal, stringValue);
        }

        public (int, bool) GetBoolean(uint category, string path, string name, uint settingsSource = 1)
        {
            int iRetVal = -1;
            bool boolValue = false;

            return (iRetVal, boolValue);
        }

        public (int, int) GetInt(uint category, string path, string name, uint settingsSource = 1)
        {
            int iRetVal = -1;
            int intValue = 0;

            return (iRetVal, intValue);
        }

    }
}
