/*
 * Immutable description of one service URL: its URL components plus three optional text fields,
 * with value equality and converters from native memory. A native entry holds the URL components
 * at offset 0 and narrow strings at offsets 64, 88 and 112. A native vector is read as begin and
 * end pointers, stepping 136 bytes per entry. A null URL is rejected, while null or empty optional
 * fields are normalized to empty strings.
 */
using System;
using System.Collections.Generic;
using GalretiaNetworking.CLI;

namespace MeldeTo.CLI
{
    // ServiceURLCLI represents a URL component from the GACS service response
    public class ServiceURLCLI
    {
        private UrlComponentsCLI m_url;
        private string m_match;
        private string m_settingsAvailability;
        private string m_storeAdditionAllowType;

        public ServiceURLCLI(UrlComponentsCLI url, string match, string settingsAvailability, string storeAdditionAllowType)
        {
            m_url = url;
            m_match = match;
            m_settingsAvailability = settingsAvailability;
            m_storeAdditionAllowType = storeAdditionAllowType;

            // This check runs after the fields are assigned, but the throw means no instance is
            // returned with a null URL.
            if (url == null)
            {
                throw new ArgumentNullException(nameof(url));
            }

            // Set empty strings for null optional fields
            if (string.IsNullOrEmpty(match))
            {
                m_match = string.Empty;
            }

            if (string.IsNullOrEmpty(settingsAvailability))
            {
                m_settingsAvailability = string.Empty;
            }

            if (string.IsNullOrEmpty(storeAdditionAllowType))
            {
                m_storeAdditionAllowType = string.Empty;
            }
        }

        // Properties
        public UrlComponentsCLI Url => m_url;
        public string Match => m_match;
        public string SettingsAvailability => m_settingsAvailability;
        public string StoreAdditionAllowType => m_storeAdditionAllowType;

        public override string ToString()
        {
            string result = string.Format("ServiceURL: {0}, Match: {1}, SettingsAvailability: {2}, StoreAdditionAllowType: {3}", m_url.ToString(), m_match, m_settingsAvailability, m_storeAdditionAllowType);
            GC.KeepAlive(this);
            return result;
        }

        public override bool Equals(object obj)
        {
            ServiceURLCLI other = obj as ServiceURLCLI;
            if (other == null)
            {
                return false;
            }

            // The optional fields are compared exactly, case included. The URL comparison follows
            // whatever UrlComponentsCLI.Equals defines.
            bool areEqual = m_url.Equals(other.m_url) &&
                           string.Equals(m_match, other.m_match) &&
                           string.Equals(m_settingsAvailability, other.m_settingsAvailability) &&
                           string.Equals(m_storeAdditionAllowType, other.m_storeAdditionAllowType);

            GC.KeepAlive(this);
            return areEqual;
        }

        public override int GetHashCode()
        {
            // XOR of the four hashes ignores order, so swapping the values of two string fields
            // leaves the hash unchanged.
            int hashCode = m_url.GetHashCode();
            hashCode ^= m_match.GetHashCode();
            hashCode ^= m_settingsAvailability.GetHashCode();
            hashCode ^= m_storeAdditionAllowType.GetHashCode();
            GC.KeepAlive(this);
            return hashCode;
        }

        //------------------------------------------------------------------------------
        // Convert from native ServiceURL
        //------------------------------------------------------------------------------
        internal static unsafe ServiceURLCLI ConvertFromNative(ServiceURL* nativeServiceURL)
        {
            // The URL components occupy the start of the entry, so the entry pointer itself is
            // passed on as the components pointer.
            UrlComponentsCLI url = UrlComponentsCLI.ConvertFromNative((GalretiaNetworking.UrlComponents*)nativeServiceURL);

            // The three strings follow in 24-byte steps: 64, 88 and 112.
            string match = Module1.MarshalNarrowString((std.NarrowString*)((byte*)nativeServiceURL + 64));
            string settingsAvailability = Module1.MarshalNarrowString((std.NarrowString*)((byte*)nativeServiceURL + 88));
            string storeAdditionAllowType = Module1.MarshalNarrowString((std.NarrowString*)((byte*)nativeServiceURL + 112));

            return new ServiceURLCLI(url, match, settingsAvailability, storeAdditionAllowType);
        }

        //------------------------------------------------------------------------------
        // Convert from native ServiceURL vector
        //------------------------------------------------------------------------------
        internal static unsafe List<ServiceURLCLI> ConvertFromNativeVector(std.ServiceUrlVector* nativeServiceURLs)
        {
            // The capacity is (end - begin) / 136. For example, a 272-byte span reserves room for
            // 2 entries.
            List<ServiceURLCLI> managedServiceURLs = new List<ServiceURLCLI>((*(int*)((byte*)nativeServiceURLs + 4) - *(int*)nativeServiceURLs) / 136);

            ServiceURL* pNative = *(ServiceURL**)nativeServiceURLs;
            ServiceURL* pEnd = *(ServiceURL**)((byte*)nativeServiceURLs + 4);
            // An empty vector, with begin equal to end, yields an empty list without reading any
            // element.
            if (pNative != pEnd)
            {
                do
                {
                    managedServiceURLs.Add(ConvertFromNative(pNative));

                    pNative = (ServiceURL*)((byte*)pNative + 136);
                }
                while (pNative != pEnd);
            }

            return managedServiceURLs;
        }
    }
}
