/*
 * Writes values into storages 2 and 3 and reads them back through a wrapper that passes no
 * storage, so it finds them across storages. It then builds a wrapper with
 * GACS_COMMON_LIBRARY_FLOW set, which takes the other route and reports -1 with default values.
 * The earlier wrapper keeps the route it chose at construction.
 */
using System;
using GacsDotNetWrapper;
using Xunit;
using Wrapper = GacsDotNetWrapper.GacsDotNetWrapper;

namespace GacsDotNetWrapperTests
{
    [Collection(SharedStore.Name)]
    public class ReadingSettingsTests
    {
        [Fact]
        public void ReadsThroughTheSharedStoreOrTheCoreLibraryAsTheFlagSays()
        {
            const string path = @"Software\Job10";
            var stub = new GacsSettingsStub();
            stub.SetString(2, 1, path, "Url", "https://store");
            stub.SetBoolean(3, 1, path, "Enabled", true);
            stub.SetNumeric(2, 1, path, "Port", 443);
            var wrapper = new Wrapper();

            // Found even though it was written to storage 2, because the read takes no storage.
            Assert.Equal((0, "https://store"), wrapper.GetGacsString(1, path, "Url"));
            Assert.Equal((0, true), wrapper.GetGacsBoolean(1, path, "Enabled"));
            var absent = stub.GetString(1, path, "Missing");
            Assert.NotEqual(0, absent.Item1);
            // A missing value comes back exactly as GacsSettingsStub reports it: the same non-zero
            // code and the same string.
            Assert.Equal(absent, wrapper.GetGacsString(1, path, "Missing"));
            Assert.Equal((-1, 0), wrapper.GetGacsInt(1, path, "Port"));

            Environment.SetEnvironmentVariable("GACS_COMMON_LIBRARY_FLOW", "1");
            try
            {
                var core = new Wrapper();
                Assert.Equal((-1, ""), core.GetGacsString(1, path, "Url"));
                Assert.Equal((-1, false), core.GetGacsBoolean(1, path, "Enabled"));
                Assert.Equal((0, "https://store"), wrapper.GetGacsString(1, path, "Url")); // picked once, at construction
            }
            finally
            {
                // The flag helper reads the variable on every call, so it is cleared here;
                // otherwise later wrappers would take the flagged route.
                Environment.SetEnvironmentVariable("GACS_COMMON_LIBRARY_FLOW", null);
            }
        }
    }

    /// <summary>Tests that touch the static settings store or the flag's environment variable run one at a time.</summary>
    [CollectionDefinition(Name)]
    public class SharedStore
    {
        public const string Name = "Shared settings store";
    }
}
