/*
 * Adapts the static CtxSettings API from the Settings namespace to ICtxSettingsStub, turning its
 * ref and out parameters into (status, value) tuples. Setters, removers and ResetStorage pass the
 * int status straight through unchanged. Init forwards to the instance returned by
 * CtxSettings.GetSettings. GacsSharedConfigHelper calls Init from its constructor, before any
 * read.
 */
using GacsDotNetWrapper;
using Settings;

namespace GacsDotNetWrapper
{
    public class GacsSettingsStub : ICtxSettingsStub
    {
        public bool Init(string path = "")
        {
            return CtxSettings.GetSettings().Init(path);
        }

        public (int, bool) GetBoolean(uint category, string path, string name)
        {
            // If CtxSettings does not overwrite the ref argument, false is what the caller gets
            // back.
            bool value = false;
            int iRetVal = CtxSettings.GetBoolean(category, path, name, ref value);
            return (iRetVal, value);
        }

        public int SetBoolean(uint storage, uint category, string path, string name, bool value)
        {
            return CtxSettings.SetBoolean(storage, category, path, name, value);
        }

        public int RemoveBoolean(uint storage, uint category, string path, string name)
        {
            return CtxSettings.RemoveBoolean(storage, category, path, name);
        }

        public int RemoveBlocks(uint storage, string url)
        {
            return CtxSettings.RemoveBlocks(storage, url);
        }

        public (int, int) GetSubPathCount(uint category, string path)
        {
            // The count stays 0 unless the call writes to it.
            int count = 0;
            int iRetVal = CtxSettings.GetSubPathCount(category, path, ref count);
            return (iRetVal, count);
        }

        public (int, string) GetSubPath(uint category, string path, int index)
        {
            string subpath;
            int iRetVal = CtxSettings.GetSubPath(category, path, index, out subpath);
            return (iRetVal, subpath);
        }

        public (int, string) GetString(uint category, string path, string name)
        {
            string value;
            // Only the string read names its source, and it always passes SETTINGS_FROM_ALL.
            // Callers cannot choose a single storage through this interface.
            int iRetVal = CtxSettings.GetString(category, path, name, out value, CtxSettingsConst.SettingsFromStorage.SETTINGS_FROM_ALL);
            return (iRetVal, value);
        }

        public int SetString(uint storage, uint category, string path, string name, string value)
        {
            return CtxSettings.SetString(storage, category, path, name, value);
        }

        public int SetNumeric(uint storage, uint category, string path, string name, int value)
        {
            return CtxSettings.SetNumeric(storage, category, path, name, value);
        }

        public int ResetStorage(uint storage)
        {
            return CtxSettings.ResetStorage(storage);
        }

        public (int, string) GetPathMapping(uint storage, uint category)
        {
            string path;
            int iRetVal = CtxSettings.GetPathMapping(storage, category, out path);
            return (iRetVal, path);
        }

        public (int, bool) GetPermission(uint category, string path)
        {
            // This starts as true, so if the call leaves the ref value untouched, the result
            // reports permission as granted.
            bool permission = true;
            int iRetVal = CtxSettings.GetPermission(category, path, ref permission);
            return (iRetVal, permission);
        }
    }
}
