using System;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using System.Net.Sockets;
using System.Net;
using System.Globalization;

namespace NORRIRA.Equipment.Data
{
    public static class HttpHelper
    {
        /// <summary>
        /// This API is modified for IPv6 URL support.
        /// call resolved ip & port for URL .
        /// </summary>
        /// <param name="url">URL to resolve</param>
        /// <param name="resolvedAddress">resolvedIP address to be added to URL</param>
        /// <returns>resolved URL, keeping the port, path and query of the given URL.</returns>
        public static Uri GetResolvedUri(Uri url, IPAddress resolvedAddress)
        {
            Tracer.Write(TraceCategory.WebService, TraceEventType.Verbose, "Getting resolved URL : {0}", url);

            string queryData, baseUrl; 
            string mergedUrl = string.Empty;

            /* If IP address is IPv6. representation of URL which has IPV6 as host address is
                * http::[10:20:30] where as for IPV4 its http://[10.20.30.40]
                * */
            if (resolvedAddress.AddressFamily == AddressFamily.InterNetworkV6) {
                var uriStr = string.Format("{0}://[{1}]", url.Scheme, resolvedAddress);

                baseUrl = new Uri(uriStr).ToString().TrimEnd('/');
                queryData = url.PathAndQuery.ToString(CultureInfo.InvariantCulture).TrimStart('/');
            } else {
                var uriStr = string.Format("{0}://{1}", url.Scheme, resolvedAddress);
                baseUrl = new Uri(uriStr).ToString().TrimEnd('/');
                queryData = url.PathAndQuery.ToString(CultureInfo.InvariantCulture).TrimStart('/');
            }
            mergedUrl = string.Format(@"{0}", baseUrl);
            if (url.Port > 0) {
                mergedUrl = string.Format(@"{0}:{1}", mergedUrl, url.Port);
            }
            if (!string.IsNullOrWhiteSpace(queryData)) {
                mergedUrl = string.Format(@"{0}/{1}", mergedUrl, queryData);
            }
            Uri resolvedUrl = new Uri(mergedUrl);

            Tracer.Write(TraceCategory.WebService, TraceEventType.Verbose, "Resolved URl : {0}", resolvedUrl);
            return resolvedUrl;
        }
    }

}
