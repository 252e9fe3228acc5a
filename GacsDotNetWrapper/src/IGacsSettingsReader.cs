/*
 * Defines the read contract shared by both back ends that GacsDotNetWrapper switches between; each
 * call returns a status and a value.
 */
namespace GacsDotNetWrapper
{
    internal interface IGacsSettingsReader
    {
        (int, string) GetString(uint category, string path, string name, uint settingsSource = 1);

        (int, bool) GetBoolean(uint category, string path, string name, uint settingsSource = 1);

        (int, int) GetInt(uint category, string path, string name, uint settingsSource = 1);
    }
}
