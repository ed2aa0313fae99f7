/*
 * An interface over an HTTP web request. Callers set the proxy, timeouts, method, host, content
 * headers, keep-alive, redirect and buffering options, then write a request stream. The response
 * comes directly, as an async result, or as a stream, and each of the last two takes a TimeSpan
 * timeout.
 */
using System;
using System.Net;
using System.IO;
using System.Threading;
using System.Net.Sockets;

using NORRIRA.Core.Trace;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Data.Http;

using WExceptionStatus = System.Net.WebExceptionStatus;
namespace NORRIRA.Equipment.Data
{
    public interface IHttpWebRequestWrapper
    {
        IWebProxy Proxy { get; set; }
        ServicePoint ServicePoint { get; }
        Uri RequestUri { get; }
        int ReadWriteTimeout { get; set; }
        long ContentLength { get; set; }
        string ContentType { get; set; }
        string Method { get; set; }
        bool KeepAlive { get; set; }
        string Host { get; set; }
        Stream GetRequestStream();
        void Abort();
        /// <summary>
        /// This timeout is an int, while the asynchronous calls take a TimeSpan.
        /// </summary>
        int Timeout { get; set; }
        bool AllowAutoRedirect { get; set; }
        bool AllowWriteStreamBuffering { get; set; }
        Version ProtcolVersion { get; set; }
        IHttpWebResponseWrapper GetResponse();
        HttpWebRequestResponseAsyncResult GetResponseAsync(TimeSpan timeout);
        Stream GetWebStreamAsync(TimeSpan timeout);
    }
}
