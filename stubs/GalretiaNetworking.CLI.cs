// Stand-in for GalretiaNetworking.CLI.UrlComponentsCLI (an outside library that cannot be had here): the
// managed copy of the native URL components that ServiceURLCLI holds, compares and prints.
using System.Collections.Generic;
using System.Linq;

namespace GalretiaNetworking.CLI
{
    public class UrlComponentsCLI
    {
        private readonly int m_scheme;
        private readonly string m_host;
        private readonly string m_path;
        private readonly int m_port;
        private readonly SortedDictionary<string, string> m_query;

        public UrlComponentsCLI(int scheme, string host, string path, int port, IDictionary<string, string> query)
        {
            m_scheme = scheme;
            m_host = host ?? string.Empty;
            m_path = path ?? string.Empty;
            m_port = port;
            m_query = new SortedDictionary<string, string>(query ?? new Dictionary<string, string>(), System.StringComparer.Ordinal);
        }

        /// <summary>
        /// Reads the native layout that Module1 writes: a word at 0, wide strings at 4 and 28, a word at
        /// 52 and the string map at 56 (head node pointer; node links left 0, right 8, nil flag 13, key at
        /// 16, value at 40).
        /// </summary>
        internal static unsafe UrlComponentsCLI ConvertFromNative(GalretiaNetworking.UrlComponents* native)
        {
            byte* p = (byte*)native;
            var query = new Dictionary<string, string>();
            AddNodes(*(byte**)(*(byte**)(p + 56) + 4), query);
            return new UrlComponentsCLI(*(int*)p, Module1.MarshalWideString((std.WideString*)(p + 4)),
                Module1.MarshalWideString((std.WideString*)(p + 28)), *(int*)(p + 52), query);
        }

        private static unsafe void AddNodes(byte* node, Dictionary<string, string> query)
        {
            if (node[13] == 0)
            {
                query.Add(Module1.MarshalWideString((std.WideString*)(node + 16)), Module1.MarshalWideString((std.WideString*)(node + 40)));
                AddNodes(*(byte**)node, query);
                AddNodes(*(byte**)(node + 8), query);
            }
        }

        public override string ToString()
        {
            string query = string.Join("&", m_query.Select(pair => pair.Key + "=" + pair.Value));
            return string.Format("{0}://{1}:{2}{3}{4}", m_scheme, m_host, m_port, m_path, query.Length == 0 ? string.Empty : "?" + query);
        }

        public override bool Equals(object obj)
        {
            return obj is UrlComponentsCLI other && m_scheme == other.m_scheme && m_host == other.m_host &&
                m_path == other.m_path && m_port == other.m_port && m_query.SequenceEqual(other.m_query);
        }

        public override int GetHashCode()
        {
            return m_query.Aggregate(((m_scheme * 31 + m_host.GetHashCode()) * 31 + m_path.GetHashCode()) * 31 + m_port,
                (hash, pair) => hash * 31 + pair.Key.GetHashCode() ^ pair.Value.GetHashCode());
        }
    }
}
