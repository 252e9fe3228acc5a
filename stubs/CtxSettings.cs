// Stands in for the shared settings store Settings.CtxSettings (and Settings.CtxSettingsConst): an in-memory store with only the members GacsSettingsStub calls.
// Values are kept per storage, category, path and name; paths are '\'-separated. Reads that take no storage look in every
// storage, the lowest-numbered one first. Codes: 0 for success, 1 when the value, path or sub-path is not there (ref values are
// then left as the caller set them, out strings are empty) or, for GetPathMapping, when Init has not been called. Not thread-safe.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Settings
{
    public static class CtxSettingsConst
    {
        public enum SettingsFromStorage { SETTINGS_FROM_ALL }
    }

    public class CtxSettings
    {
        const int Success = 0, Failure = 1;

        static readonly CtxSettings settings = new CtxSettings();
        static readonly SortedDictionary<(uint storage, uint category, string path, string name), object> values =
            new SortedDictionary<(uint, uint, string, string), object>();
        static string? root;

        public static CtxSettings GetSettings() => settings;

        /// <summary>Sets the folder that path mappings are built from; an empty path picks a folder under the temp folder. Keeps the values.</summary>
        public bool Init(string path)
        {
            root = path.Length == 0 ? Path.Combine(Path.GetTempPath(), "CtxSettings") : path;
            return true;
        }

        public static int GetBoolean(uint category, string path, string name, ref bool value)
        {
            if (!(Find(category, path, name) is bool found)) return Failure;
            value = found;
            return Success;
        }

        public static int SetBoolean(uint storage, uint category, string path, string name, bool value) => Set(storage, category, path, name, value);

        public static int RemoveBoolean(uint storage, uint category, string path, string name)
        {
            var key = (storage, category, Norm(path), name);
            return values.TryGetValue(key, out object found) && found is bool && values.Remove(key) ? Success : Failure;
        }

        /// <summary>Removes every value of the storage at the path or below it, in every category.</summary>
        public static int RemoveBlocks(uint storage, string url)
        {
            string path = Norm(url);
            var keys = values.Keys.Where(k => k.storage == storage && Under(k.path, path)).ToList();
            keys.ForEach(k => values.Remove(k));
            return keys.Count > 0 ? Success : Failure;
        }

        public static int GetSubPathCount(uint category, string path, ref int count)
        {
            List<string>? subPaths = SubPaths(category, path);
            if (subPaths == null) return Failure;
            count = subPaths.Count;
            return Success;
        }

        /// <summary>The index-th direct child (its last segment) of the path, in ordinal order.</summary>
        public static int GetSubPath(uint category, string path, int index, out string subPath)
        {
            List<string>? subPaths = SubPaths(category, path);
            bool found = subPaths != null && index >= 0 && index < subPaths.Count;
            subPath = found ? subPaths![index] : string.Empty;
            return found ? Success : Failure;
        }

        public static int GetString(uint category, string path, string name, out string value, CtxSettingsConst.SettingsFromStorage from)
        {
            string? found = Find(category, path, name) as string;
            value = found ?? string.Empty;
            return found != null ? Success : Failure;
        }

        public static int SetString(uint storage, uint category, string path, string name, string value) => Set(storage, category, path, name, value);

        public static int SetNumeric(uint storage, uint category, string path, string name, int value) => Set(storage, category, path, name, value);

        public static int ResetStorage(uint storage)
        {
            values.Keys.Where(k => k.storage == storage).ToList().ForEach(k => values.Remove(k));
            return Success;
        }

        /// <summary>The folder of a storage's category: the Init folder, then the storage, then the category.</summary>
        public static int GetPathMapping(uint storage, uint category, out string path)
        {
            path = root == null ? string.Empty : Path.Combine(root, storage.ToString(), category.ToString());
            return root == null ? Failure : Success;
        }

        /// <summary>The store keeps no access rules, so a path it holds values at or below is permitted.</summary>
        public static int GetPermission(uint category, string path, ref bool permission)
        {
            if (SubPaths(category, path) == null) return Failure;
            permission = true;
            return Success;
        }

        static int Set(uint storage, uint category, string path, string name, object value)
        {
            values[(storage, category, Norm(path), name)] = value;
            return Success;
        }

        static object? Find(uint category, string path, string name)
        {
            path = Norm(path);
            return values.Where(v => v.Key.category == category && v.Key.path == path && v.Key.name == name)
                         .Select(v => v.Value).FirstOrDefault();
        }

        /// <summary>Direct children of the path that hold values in any storage, each once; null when nothing is at or below the path.</summary>
        static List<string>? SubPaths(uint category, string path)
        {
            path = Norm(path);
            var under = values.Keys.Where(k => k.category == category && Under(k.path, path)).Select(k => k.path).ToList();
            if (under.Count == 0) return null;
            int start = path.Length == 0 ? 0 : path.Length + 1;
            return under.Where(p => p.Length > path.Length).Select(p => p.Substring(start).Split('\\')[0])
                        .Distinct().OrderBy(s => s, System.StringComparer.Ordinal).ToList();
        }

        static bool Under(string path, string parent) => parent.Length == 0 || path == parent || path.StartsWith(parent + "\\", System.StringComparison.Ordinal);

        static string Norm(string path) => path.Trim('\\');
    }
}
