/*
 * Immutable pair of an expiry time and a URL, with value equality. It is built from native memory,
 * where the time point sits at offset 0 and the narrow string at offset 8.
 */
using System;

namespace MeldeTo.CLI
{
    public class MigrationUrlCLI
    {
        private DateTime m_storeFrontValidUntil;
        private string m_url;

        public MigrationUrlCLI(DateTime storeFrontValidUntil, string url)
        {
            // Only null is rejected; an empty URL is kept.
            if (url == null)
            {
                throw new ArgumentNullException(nameof(url));
            }

            m_storeFrontValidUntil = storeFrontValidUntil;
            m_url = url;
        }

        public DateTime StoreFrontValidUntil => m_storeFrontValidUntil;
        public string Url => m_url;

        public override string ToString()
        {
            string result = string.Format("MigrationUrl: Url={0}, ValidUntil={1}", m_url, m_storeFrontValidUntil);
            GC.KeepAlive(this);
            return result;
        }

        public override bool Equals(object obj)
        {
            MigrationUrlCLI other = obj as MigrationUrlCLI;
            if (other == null)
            {
                return false;
            }

            // DateTime equality compares ticks only, so two times with equal ticks but a different
            // Kind count as equal. The URLs must match exactly.
            bool result = m_storeFrontValidUntil == other.m_storeFrontValidUntil &&
                         string.Equals(m_url, other.m_url, StringComparison.Ordinal);

            GC.KeepAlive(this);
            return result;
        }

        public override int GetHashCode()
        {
            // The hash is (timeHash + 391) * 23 + urlHash.
            int tempHash = m_storeFrontValidUntil.GetHashCode() + 391;

            int result = tempHash * 23 + (m_url != null ? m_url.GetHashCode() : 0);

            GC.KeepAlive(this);
            return result;
        }

        public static unsafe MigrationUrlCLI FromNative(MigrationUrl* nativeMigrationUrl)
        {
            // The time point is read from the start of the struct and converted by
            // Module1.ConvertTimePointToDateTime.
            DateTime storeFrontValidUntil = Module1.ConvertTimePointToDateTime((std.chrono.vv*)nativeMigrationUrl);

            string url = Module1.MarshalNarrowString((std.NarrowString*)((byte*)nativeMigrationUrl + 8));

            return new MigrationUrlCLI(storeFrontValidUntil, url);
        }
    }
}
