/*
 * Fills category 12 under Software\Job12 across storages 1 and 2, then checks reads, child
 * listing, removals, a storage reset, permission and path mapping in turn. Each step sees the
 * store as the previous steps left it. The static store is shared, so the distinct path and
 * category keep this test apart from the others.
 */
using System.IO;
using GacsDotNetWrapper;
using Xunit;

namespace GacsDotNetWrapperTests
{
    [Collection(SharedStore.Name)]
    public class SettingsStubTests
    {
        [Fact]
        public void ManagesSettingsInTheSharedStore()
        {
            const uint category = 12;
            const string path = @"Software\Job12";
            string root = Path.Combine(Path.GetTempPath(), "job12");
            var stub = new GacsSettingsStub();
            // Init sets the folder used by GetPathMapping and keeps any values already stored.
            Assert.True(stub.Init(root));
            stub.SetString(1, category, path + @"\A", "Name", "a");
            stub.SetString(1, category, path + @"\A\Deep", "Name", "deep");
            stub.SetBoolean(2, category, path + @"\A\Deep", "Kept", true);
            stub.SetBoolean(2, category, path + @"\B", "On", true);
            stub.SetBoolean(2, category, path + @"\B", "Off", false);
            stub.SetString(1, category, path + @"\C", "Name", "c");

            Assert.Equal((0, "a"), stub.GetString(category, path + @"\A", "Name"));
            Assert.Equal((0, true), stub.GetBoolean(category, path + @"\B", "On"));
            // The paths below Software\Job12 are A, A\Deep, B and C. Their first segments, taken
            // once each, give A, B, C.
            Assert.Equal((0, 3), stub.GetSubPathCount(category, path));
            // Children are sorted ordinally, so index 1 is B. Index 3, one past the end, fails.
            Assert.Equal((0, "B"), stub.GetSubPath(category, path, 1));
            Assert.NotEqual(0, stub.GetSubPath(category, path, 3).Item1);

            Assert.Equal(0, stub.RemoveBoolean(2, category, path + @"\B", "On"));
            Assert.NotEqual(0, stub.GetBoolean(category, path + @"\B", "On").Item1);
            // This removes only the storage 1 values at or below A, which are A's Name and
            // A\Deep's Name. Storage 2's Kept at A\Deep survives, as the next two checks show.
            Assert.Equal(0, stub.RemoveBlocks(1, path + @"\A"));
            Assert.NotEqual(0, stub.GetString(category, path + @"\A\Deep", "Name").Item1);
            Assert.Equal((0, true), stub.GetBoolean(category, path + @"\A\Deep", "Kept"));

            // ResetStorage clears every storage 1 value, including C's Name. Storage 2's Off
            // stays.
            Assert.Equal(0, stub.ResetStorage(1));
            Assert.NotEqual(0, stub.GetString(category, path + @"\C", "Name").Item1);
            Assert.Equal((0, false), stub.GetBoolean(category, path + @"\B", "Off"));

            // Storage 2 still holds values under the path, so SubPaths is non-null and permission
            // is granted.
            Assert.Equal((0, true), stub.GetPermission(category, path));
            var unknown = stub.GetPermission(category, @"Software\Nowhere");
            // Nothing lies under this path, so the call fails. CtxSettings leaves the flag
            // untouched on failure, yet the flag still comes back true.
            Assert.NotEqual(0, unknown.Item1);
            Assert.True(unknown.Item2);
            // The mapping is the Init folder, then the storage, then the category.
            Assert.Equal((0, Path.Combine(root, "1", "12")), stub.GetPathMapping(1, category));
        }
    }
}
