using System;
using System.IO;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Net;
using NORRIRA.Services;
using System.Threading;
using NORRIRA.Core.Trace;
using NORRIRA.Business;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Thread used to retrieve file mapping from social network site.
    /// </summary>
    class SocialNetworkWorkerThread : BackgroundWorker
    {
        /// <summary>
        /// Maxmimum number of times this thread is allowed to redirect.
        /// </summary>
        private const int MaximumRedirects = 10;

        /// <summary>
        /// Value for HTTP redirect location header.
        /// </summary>
        private const String LocationKey = "Location";
        // Event used to raise notification that a new reference from HTML has been found
        public event Action<Uri> ReferenceFound = (foundReference) => { };

        // Event raised when datagram is transferred
        public event Action<uint> DataTransferred = (bytesReceived) => { };

        // Parser for delegate to execute when an HTML reference is found
        private HtmlParser htmlParser;

        // flag to determin whether to use proxy or not
        private Boolean useProxy;

        // adresses to use for proxy
        private IPAddress proxyAddress;

        // settings for port used when proxy is used
        private IPPort proxyPort;

        // Web request factory
        private IHttpWebRequestFactory requestFactory;

        // Current request to support abort
        private IHttpWebRequestWrapper currentRequest;

        // Base URI for the current request
        private Uri baseUri;

        // Flags whether this thread was canceled
        private bool isCanceled;

        // Callback to bind EndPoint callback on web requests
        private BindIPEndPoint bindIPEndPointCallback;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestFactory">Wrapped web request factory.</param>
        /// <param name="bindIpEndPointCallback">Callback binding the local end point of web requests.</param>
        /// <exception cref="ArgumentNullException"><paramref name="requestFactory"/> is <c>null</c></exception>
        public SocialNetworkWorkerThread(IHttpWebRequestFactory requestFactory, BindIPEndPoint bindIpEndPointCallback)
        {
            if (requestFactory == null)
            {
                throw new ArgumentNullException("requestFactory");
            }

            this.requestFactory = requestFactory;

            // Setup parser and callback
            htmlParser = new HtmlParser();
            htmlParser.ReferenceFound += OnReferenceFound;
            htmlParser.DataTransferred += (bytesReceived) =>
            {
                DataTransferred(bytesReceived);
            };

            DoWork += Get;

            this.bindIPEndPointCallback = bindIpEndPointCallback;
        }

        /// <summary>
        /// Sets proxy IP and Port to access sociale network
        /// </summary>
        /// <param name="proxyAddress">IP Address of the proxy</param>
        /// <param name="proxyPort">Port to use for proxy access</param>
        public void SetProxy(IPAddress proxyAddress, IPPort proxyPort)
        {
            useProxy = true;
            this.proxyAddress = proxyAddress;
            this.proxyPort = proxyPort;
        }

        /// <summary>
        /// Stop processing and abort the web request
        /// </summary>
        /// <remarks>
        /// <see cref="Abort"/> is a signal for this thread to end.  We don't
        /// `Join()` the thread since that could raise a deadlock within the
        /// application.
        /// </remarks>
        public void Abort()
        {
            isCanceled = true;
            if (currentRequest != null)
            {
                currentRequest.Abort();
            }
        }

        internal Uri CurrentRequestUri
        {
            get
            {
                return currentRequest != null ? currentRequest.RequestUri : null;
            }
        }

        /// <summary>
        /// Dispose this worker thread and its resources.
        /// </summary>
        /// <param name="disposing">Flags whether to dispose of managed resources.</param>
        protected override void Dispose(bool disposing)
        {
            Abort();

            // Wait until we're no longer doing work
            while (IsBusy)
            {
                Thread.Sleep(100);
            }

            DoWork -= Get;
            htmlParser = null;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Asynchronous work thread function
        /// </summary>
        /// <param name="sender">Caller.</param>
        /// <param name="e">Work arguments and results.</param>
        private void Get(object sender, DoWorkEventArgs e)
        {
            if (e.Argument is Uri)
            {
                int numberOfRedirectsFollowed = 0;
                InternalUriGet(sender, e, ref numberOfRedirectsFollowed);
            }
            else if (e.Argument is Tuple<string, string, Encoding>)
            {
                InternalStreamGet(sender, e);
            }
            else
            {
                e.Result = null;
            }
        }

        /// <summary>
        /// Asynchronous retrieval of a stream.
        /// </summary>
        /// <param name="sender">Caller.</param>
        /// <param name="e">The arguments must be the content, its content type and its encoding.</param>
        private void InternalStreamGet(object sender, DoWorkEventArgs e)
        {
            // Check to see if this request was canceled first
            if (isCanceled)
            {
                e.Result = null;
                return;
            }

            Tuple<string, string, Encoding> args = (Tuple<string, string, Encoding>)e.Argument;
            byte[] data;
            if (args != null)
            {
                data = args.Item3.GetBytes(args.Item1);

                using (MemoryStream stream = new MemoryStream(data))
                {
                    htmlParser.Parse(stream, args.Item2, args.Item3);
                }
            }
            e.Result = null;
            return;
        }

        /// <summary>
        /// Asynchronous retrieval of a Uri.
        /// </summary>
        /// <param name="sender">Caller.</param>
        /// <param name="e">The arguments must be a valid Uri.</param>
        private void InternalUriGet(object sender, DoWorkEventArgs e, ref int numberOfRedirectsFollowed)
        {
            Uri uri = (Uri)e.Argument;
            Tracer.Write(TraceCategory.Services, TraceEventType.Information, "{0} called with {1}.", uri);

            currentRequest = CreateRequest(uri);
            IHttpWebResponseWrapper response = GetResponse(currentRequest);

            // No response means this request was canceled
            if (response == null)
            {
                e.Result = uri;
                return;
            }

            // If this is a redirect, process it
            if (IsRedirect(response) && response.Headers[LocationKey] != null)
            {
                if (numberOfRedirectsFollowed++ < MaximumRedirects)
                {
                    string redirectLocation = response.Headers[LocationKey];
                    DoWorkEventArgs args = new DoWorkEventArgs(new Uri(response.Headers[LocationKey]));
                    Tracer.Write(TraceCategory.Services, TraceEventType.Verbose,
                        "REDIRECT: to {0} from {1} (redirects so far={2})",
                        response.StatusCode, redirectLocation, numberOfRedirectsFollowed);
                    InternalUriGet(this, args, ref numberOfRedirectsFollowed);
                    e.Result = args.Result;
                    return;
                }
            }

            // Parse this response returning all the child links
            baseUri = response.ResponseUri;

            try
            {
                Encoding encoding = String.IsNullOrEmpty(response.CharacterSet)
                    ? null
                    : Encoding.GetEncoding(response.CharacterSet);

                // Process the HTML only if this web request isn't canceled
                if (!isCanceled)
                {
                    Tracer.Write(TraceCategory.Services, TraceEventType.Information,
                        "uri: {0}, CharacterSet: {1}, ContentType: {2}",
                        uri, response.CharacterSet, response.ContentType);
                    htmlParser.Parse(response.GetResponseStream(), response.ContentType, encoding);
                }
            }
            finally
            {
                response.Close();
            }

            e.Result = uri;
        }

        /// <summary>
        /// Factory method to retrieve a wrapped response to a wrapped request. 
        /// </summary>
        /// <param name="request">Request to retrieve response for.</param>
        /// <returns>A wrapped web response.</returns>
        private IHttpWebResponseWrapper GetResponse(IHttpWebRequestWrapper request)
        {
            IHttpWebResponseWrapper ret = null;
            try
            {
                // Only process request if this instance was not canceled
                if (!isCanceled)
                {
                    request.Timeout = 20000;
                    ret = request.GetResponse();
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Services, TraceEventType.Information,
                    "ERROR with {0}: {1}", request.RequestUri, ex);
                throw;
            }

            return ret;
        }

        /// <summary>
        /// Factory method to create a wrapped web request. 
        /// </summary>
        /// <param name="url">Url to be used in the wrapped web request.</param>
        /// <returns>A wrapped web request.</returns>
        private IHttpWebRequestWrapper CreateRequest(Uri url)
        {
            try
            {
                IHttpWebRequestWrapper request = requestFactory.CreateRequest(url);
                request.Proxy = (useProxy) ? new WebProxy(proxyAddress.ToString(), proxyPort.Port) : null;
                request.ServicePoint.BindIPEndPointDelegate = bindIPEndPointCallback;
                request.AllowAutoRedirect = DataServicesConfiguration.UseDefaultRoutes;
                return request;
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Services, TraceEventType.Information,
                    "ERROR with {0}: {1}", url, ex);
                throw;
            }
        }

        /// <summary>
        /// Delegate executed when HTML parser encounters a new link.
        /// </summary>
        /// <param name="foundReference">Reference to store away for response later.</param>
        private void OnReferenceFound(Uri foundReference)
        {
            try
            {
                ReferenceFound(baseUri.GetAbsoluteUri(foundReference));
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Services, TraceEventType.Error, "ERROR: \"{0}\" parsing HTML reference {1}", foundReference, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Return TRUE if this response is in the 300-302 HTML response range.
        /// </summary>
        /// <param name="response">Response to check for redirect.</param>
        /// <returns>TRUE if this response is a redirect, FALSE otherwise.</returns>
        private bool IsRedirect(IHttpWebResponseWrapper response)
        {
            return response.StatusCode >= HttpStatusCode.Ambiguous && response.StatusCode <= HttpStatusCode.Redirect;
        }
    }
}
