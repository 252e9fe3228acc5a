/*
 * Routes typed settings reads to one of two IGacsSettingsReader back ends and tracks whether a
 * gRPC server is marked as started. The constructor picks the back end once, from a feature flag.
 * Each GetGacs* method starts from status -1 and a default value, delegates to the chosen reader,
 * and swallows any exception, so the caller always gets a tuple back. The server state is a single
 * object field: StartGacsGrpcServer sets it, StopGacsGrpcServer clears it, and
 * IsGacsGrpcServerRunning tests it for null.
 */
using GacsDotNetWrapper;
using System;
using System.IO;

namespace GacsDotNetWrapper
{
    public class GacsDotNetWrapper
    {
        readonly IGacsSettingsReader gacsSharedConfigHelper;
        readonly IGacsSettingsReader gacsCoreLibraryHelper;
        readonly bool isGacsCoreLibraryFlowEnabled;
        readonly FeatureFlagDotNetHelper.FeatureFlagDotNetHelper featureFlagHelper;

        /// <summary>
        /// A non-null value means the server counts as started. Start sets it to a new object, and
        /// stop or a failed start sets it back to null.
        /// </summary>
        private object? gacsGrpcServer;

        public GacsDotNetWrapper()
        {
            // Both readers are built whatever the flag says, so the shared-config reader's Init
            // call always runs here.
            gacsSharedConfigHelper = new GacsSharedConfigHelper();
            gacsCoreLibraryHelper = new GacsCoreLibraryHelper();

            featureFlagHelper = FeatureFlagDotNetHelper.FeatureFlagDotNetHelper.
                                    GetFeatureFlagHelper();

            // The flag is read only once, so a later change to the flag does not reroute an
            // existing wrapper instance.
            isGacsCoreLibraryFlowEnabled = featureFlagHelper.isCommonGacsLibraryFlowEnabled();
            gacsGrpcServer = null;
        }

        public (int, string) GetGacsString(uint category, string path, string name, uint settingsSource = 1)
        {
            (int, string) dGacsString = (-1, string.Empty);
            try
            {
                if (isGacsCoreLibraryFlowEnabled)
                {
                    dGacsString = gacsCoreLibraryHelper.GetString(category, path, name, settingsSource);
                }
                else
                {
                    dGacsString = gacsSharedConfigHelper.GetString(category, path, name, settingsSource);
                }
            }
            catch (Exception) { }

            return dGacsString;
        }

        public (int, bool) GetGacsBoolean(uint category, string path, string name, uint settingsSource = 1)
        {
            (int, bool) dGacsBoolean = (-1, false);
            try
            {
                if (isGacsCoreLibraryFlowEnabled)
                {
                    dGacsBoolean = gacsCoreLibraryHelper.GetBoolean(category, path, name, settingsSource);
                }
                else
                {
                    dGacsBoolean = gacsSharedConfigHelper.GetBoolean(category, path, name, settingsSource);
                }
            }
            catch (Exception) { }

            return dGacsBoolean;
        }

        public (int, int) GetGacsInt(uint category, string path, string name, uint settingsSource = 1)
        {
            (int, int) dGacsInt = (-1, 0);
            try
            {
                if (isGacsCoreLibraryFlowEnabled)
                {
                    dGacsInt = gacsCoreLibraryHelper.GetInt(category, path, name, settingsSource);
                }
                else
                {
                    dGacsInt = gacsSharedConfigHelper.GetInt(category, path, name, settingsSource);
                }
            }
            catch (Exception) { }

            return dGacsInt;
        }

        /// <summary>
        /// Method to mark the GACS grpc server as started.
        /// Returns true if it is running afterwards.
        /// </summary>
        public bool StartGacsGrpcServer()
        {
            try
            {
                // Starting a second time returns true at once and does not compute the paths
                // again.
                if (gacsGrpcServer != null)
                {
                    return true;
                }

                // The path results are thrown away. They run before the field is set, so an
                // exception here leaves the server marked stopped, and the method returns false.
                GetGrpcUdsPath();
                GetGrpcStoragePath();

                gacsGrpcServer = new object();

                return true;
            }
            catch (Exception)
            {
                gacsGrpcServer = null;
                return false;
            }
        }
        /// <summary>
        /// Method to stop the GACS grpc server.
        /// Returns false if it was not running.
        /// </summary>
        public bool StopGacsGrpcServer()
        {
            try
            {
                if (gacsGrpcServer == null)
                {
                    // Calling stop twice returns true the first time and false the second.
                    return false;
                }
                gacsGrpcServer = null;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool IsGacsGrpcServerRunning()
        {
            return gacsGrpcServer != null;
        }

        private string GetGrpcUdsPath()
        {
            return Path.Combine(Path.GetTempPath(), "gacs_grpc_service_socket");
        }

        private string GetGrpcStoragePath()
        {
            string? userProfile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            // When the profile folder comes back empty, the temp directory is used instead, so the
            // path becomes <temp>/gacsgrpcexample.
            if (string.IsNullOrEmpty(userProfile))
            {
                userProfile = Path.GetTempPath();
            }
            return Path.Combine(userProfile, "gacsgrpcexample");
        }


    }
}
