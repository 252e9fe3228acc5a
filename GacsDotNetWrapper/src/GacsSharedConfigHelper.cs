/*
 * Implements IGacsSettingsReader on top of a GacsSettingsStub, which the constructor initialises
 * with the default empty path. String and boolean reads forward to the stub, ignoring
 * settingsSource, and turn any exception into status -1 with a default value. GetInt never calls
 * the stub and returns (-1, 0).
 */
using System;

namespace GacsDotNetWrapper
{
    internal class GacsSharedConfigHelper : IGacsSettingsReader
    {
        /// <summary>
        /// The concrete stub is created here, so every instance of this class owns its own adapter.
        /// </summary>
        private readonly ICtxSettingsStub ctxSettingsStub = new GacsSettingsStub();

        internal GacsSharedConfigHelper()
        {
            ctxSettingsStub.Init();
        }

        public (int, string) GetString(uint category, string path, string name, uint settingsSource = 1)
        {
            (int, string) dGacsString = (-1, string.Empty);
            try
            {
                dGacsString = ctxSettingsStub.GetString(category, path, name);
            }
            catch (Exception) { }
            return dGacsString;
        }

        public (int, bool) GetBoolean(uint category, string path, string name, uint settingsSource = 1)
        {
            (int, bool) dGacsBoolean = (-1, false);
            try
            {
                dGacsBoolean = ctxSettingsStub.GetBoolean(category, path, name);
            }
            catch (Exception) { }
            return dGacsBoolean;
        }

        public (int, int) GetInt(uint category, string path, string name, uint settingsSource = 1)
        {
            return (-1, 0);
        }
    }
}
