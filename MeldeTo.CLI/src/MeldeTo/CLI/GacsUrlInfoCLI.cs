/*
 * Immutable name plus a list of migration URLs, with value equality and a converter from native
 * memory. The native form is a narrow string at offset 0, followed at offset 24 by a vector of
 * begin and end pointers. Each vector element is 32 bytes and is converted by
 * MigrationUrlCLI.FromNative.
 */
using System;
using System.Collections.Generic;

namespace MeldeTo.CLI
{
    public class GacsUrlInfoCLI
    {
        private string m_name;
        private List<MigrationUrlCLI> m_migrationUrls;

        public GacsUrlInfoCLI(string name, List<MigrationUrlCLI> migrationUrls)
        {
            // Validate migrationUrls is not null
            if (migrationUrls == null)
            {
                throw new ArgumentNullException(nameof(migrationUrls));
            }

            // A null name is stored as an empty string
            m_name = name ?? string.Empty;
            // The list is stored by reference, so later changes by the caller show through
            // MigrationUrls and also change equality and hashing.
            m_migrationUrls = migrationUrls;
        }

        // Properties
        public string Name => m_name;
        public List<MigrationUrlCLI> MigrationUrls => m_migrationUrls;

        // ToString() method
        public override string ToString()
        {
            string result = string.Format("GacsUrlInfo: Name={0}, MigrationUrls.Count={1}", m_name, m_migrationUrls.Count);
            GC.KeepAlive(this);
            return result;
        }

        // Equals() method
        public override bool Equals(object obj)
        {
            GacsUrlInfoCLI other = obj as GacsUrlInfoCLI;
            if (other == null)
            {
                return false;
            }

            // Compare name
            if (!string.Equals(m_name, other.m_name, StringComparison.Ordinal))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Compare MigrationUrls count
            if (m_migrationUrls.Count != other.m_migrationUrls.Count)
            {
                GC.KeepAlive(this);
                return false;
            }

            // Compare each MigrationUrl
            for (int i = 0; i < m_migrationUrls.Count; i++)
            {
                MigrationUrlCLI thisUrl = m_migrationUrls[i];
                MigrationUrlCLI otherUrl = other.m_migrationUrls[i];

                // Order matters: lists holding the same URLs in a different order are unequal.
                if (!thisUrl.Equals(otherUrl))
                {
                    GC.KeepAlive(this);
                    return false;
                }
            }

            GC.KeepAlive(this);
            return true;
        }

        // GetHashCode() method
        public override int GetHashCode()
        {
            // The name hash plus 391, times 23, plus the URL count, then at most the first three
            // URLs folded in as hash * 23 + itemHash. With two URLs both are folded in; with ten,
            // only three are. This still agrees with Equals, because equal objects share those
            // first three entries.
            int hashCode = m_migrationUrls.Count + ((m_name?.GetHashCode() ?? 0) + 391) * 23;

            int count = Math.Min(3, m_migrationUrls.Count);
            for (int i = 0; i < count; i++)
            {
                // A null entry contributes 0 instead of throwing.
                hashCode = hashCode * 23 + (m_migrationUrls[i]?.GetHashCode() ?? 0);
            }

            GC.KeepAlive(this);
            return hashCode;
        }

        // FromNative() method for converting native GacsUrlInfo to CLI wrapper
        public static unsafe GacsUrlInfoCLI FromNative(GacsUrlInfo* nativeUrlInfo)
        {
            // Convert id (offset 0)
            string id = Module1.MarshalNarrowString((std.NarrowString*)nativeUrlInfo);

            // Convert migrationUrls vector (offset 24)
            byte* migrationUrlVector = (byte*)nativeUrlInfo + 24;
            // Shifting right by 5 divides the byte span by the 32-byte element size. For example,
            // a 64-byte span reserves room for 2 URLs.
            List<MigrationUrlCLI> managedMigrationUrls = new List<MigrationUrlCLI>((*(int*)(migrationUrlVector + 4) - *(int*)migrationUrlVector) >> 5);

            MigrationUrl* pUrl = *(MigrationUrl**)migrationUrlVector;
            MigrationUrl* pEnd = *(MigrationUrl**)(migrationUrlVector + 4);
            // Begin equal to end means an empty vector, which gives an empty list.
            if (pUrl != pEnd)
            {
                do
                {
                    managedMigrationUrls.Add(MigrationUrlCLI.FromNative(pUrl));
                    pUrl = (MigrationUrl*)((byte*)pUrl + 32);
                }
                while (pUrl != pEnd);
            }

            // A null id becomes an empty name in the constructor, and the list built here is never
            // null.
            return new GacsUrlInfoCLI(id, managedMigrationUrls);
        }
    }
}
