/*
 * Defines the low-level settings adapter: getters return a (status, value) tuple, while writers
 * and removers return only an int status code.
 */
namespace GacsDotNetWrapper
{
    public interface ICtxSettingsStub
    {
        /// <summary>
        /// GacsSharedConfigHelper calls this in its constructor with the default empty path, before
        /// any read.
        /// </summary>
        bool Init(string path = "");

        (int, bool) GetBoolean(uint category, string path, string name);

        int SetBoolean(uint storage, uint category, string path, string name, bool value);

        int RemoveBoolean(uint storage, uint category, string path, string name);

        /// <summary>
        /// Unlike the other members, this one targets a storage by url instead of by category and
        /// path.
        /// </summary>
        int RemoveBlocks(uint storage, string url);

        (int, int) GetSubPathCount(uint category, string path);

        (int, string) GetSubPath(uint category, string path, int index);

        (int, string) GetString(uint category, string path, string name);

        int SetString(uint storage, uint category, string path, string name, string value);

        int SetNumeric(uint storage, uint category, string path, string name, int value);

        int ResetStorage(uint storage);

        (int, string) GetPathMapping(uint storage, uint category);

        (int, bool) GetPermission(uint category, string path);
    }
}
