/*
 * Immutable name-and-version value for a plugin, with value equality and converters that read
 * plugins from native memory. A native plugin is read as two narrow strings at byte offsets 0 and
 * 24. A native vector is read as begin and end pointers, stepping 48 bytes per plugin.
 */
using System;
using System.Collections.Generic;

namespace MeldeTo.CLI
{
    // GacsPluginCLI represents a GACS plugin with name and version
    public class GacsPluginCLI
    {
        private string m_name;
        private string m_version;

        public GacsPluginCLI(string name, string version)
        {
            m_name = name;
            m_version = version;

            // The fields are set before the checks run, but a null or empty name or version throws
            // ArgumentException, so no instance is returned with either value missing.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("Plugin name cannot be null or empty");
            }

            if (string.IsNullOrEmpty(version))
            {
                throw new ArgumentException("Plugin version cannot be null or empty");
            }

            GC.KeepAlive(this);
        }

        // Properties
        public string Name => m_name;
        public string Version => m_version;

        public override string ToString()
        {
            string result = string.Format("{0} v{1}", m_name, m_version);
            GC.KeepAlive(this);
            return result;
        }

        public override bool Equals(object obj)
        {
            GacsPluginCLI other = obj as GacsPluginCLI;
            if (other == null)
            {
                return false;
            }

            // Two plugins are equal only when both name and version match exactly, case included.
            bool areEqual = string.Equals(m_name, other.m_name) &&
                           string.Equals(m_version, other.m_version);

            GC.KeepAlive(this);
            return areEqual;
        }

        public override int GetHashCode()
        {
            // XOR ignores order. For example, name "a" with version "b" hashes the same as name
            // "b" with version "a", even though the two are not equal.
            int hashCode = m_name.GetHashCode();
            hashCode ^= m_version.GetHashCode();
            GC.KeepAlive(this);
            return hashCode;
        }

        //------------------------------------------------------------------------------
        // Convert from native GacsPlugin  
        //------------------------------------------------------------------------------
        internal static unsafe GacsPluginCLI ConvertFromNative(GacsPlugin* nativePlugin)
        {
            string name = Module1.MarshalNarrowString((std.NarrowString*)nativePlugin);
            string version = Module1.MarshalNarrowString((std.NarrowString*)((byte*)nativePlugin + 24));

            return new GacsPluginCLI(name, version);
        }

        //------------------------------------------------------------------------------
        // Convert from native GacsPlugin vector
        //------------------------------------------------------------------------------
        internal static unsafe List<GacsPluginCLI> ConvertFromNativeVector(std.GacsPluginVector* nativePlugins)
        {
            // The capacity is the byte span from begin (first word) to end (second word) divided
            // by the 48-byte element size. For example, a 144-byte span reserves room for 3
            // plugins.
            List<GacsPluginCLI> managedPlugins = new List<GacsPluginCLI>((*(int*)((byte*)nativePlugins + 4) - *(int*)nativePlugins) / 48);

            GacsPlugin* pNative = *(GacsPlugin**)nativePlugins;
            GacsPlugin* pEnd = *(GacsPlugin**)((byte*)nativePlugins + 4);
            // An empty vector has begin equal to end and yields an empty list.
            if (pNative != pEnd)
            {
                do
                {
                    managedPlugins.Add(ConvertFromNative(pNative));

                    pNative = (GacsPlugin*)((byte*)pNative + 48);
                }
                while (pNative != pEnd);
            }

            return managedPlugins;
        }
    }
}
