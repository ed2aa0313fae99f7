using System;
using System.ComponentModel;
using System.Net;
using System.Text;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Data;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// This is a thread that parses an HTML Document.
    /// </summary>
    internal class HttpWorkerThread : BackgroundWorker
    {
        /// <summary>
        /// This is to prevent infinite loops caused by redirecting.
        /// </summary>
        private const Int32 MaximumRedirects = 10;
        private const String LocationKey = "Location";
        // The local version of this thread's ReferenceFound Event.
        private Action<Uri> referenceFound = delegate { };
        // The local version of this thread's DataTransferred Event.
        private Action<UInt32> dataTransferred = delegate { };
        private HtmlParser htmlParser;
        private Boolean useProxy;
        private IPAddress proxyAddress;
        private IPPort proxyPort;
        private IHttpWebRequestFactory requestFactory;
        private IHttpWebRequestWrapper currentRequest;
        private Uri baseUri;
        private Boolean isCanceled;
        private BindIPEndPoint bindIPEndPointCallback;
        private SessionContext<HttpGetSettings> sessionContext;
        private IExecuterCallback callBack;

        /// <summary>
        /// Constructor, initializes the HTML Parser and assigns all of the variables, tells the HTML Parser what
        /// methods to call, if the request factory is null an exception is thrown.
        /// </summary>
        /// <param name="requestFactory">The web request.</param>
        /// <param name="bindIPEndPointCallback">Bind The Port Number and IpAddress to local endpoint</param>
        /// <param name="sessionContext">Contains settings.</param>
        /// <param name="callback">Basic callback information.</param>
        public HttpWorkerThread(IHttpWebRequestFactory requestFactory,
                                BindIPEndPoint bindIPEndPointCallback,
                                SessionContext<HttpGetSettings> sessionContext,
                                IExecuterCallback callback)
        {
            if (requestFactory == null)
            {
                throw new ArgumentNullException(nameof(requestFactory));
            }

            this.sessionContext = sessionContext;

            this.callBack       = callback;
            this.requestFactory = requestFactory;

            htmlParser                  = new HtmlParser();
            htmlParser.ReferenceFound  += new Action<Uri>(OnReferenceFound);
            htmlParser.DataTransferred += new Action<UInt32>(delegate (uint bytesReceived)
                                                                    {
                                                                        dataTransferred.Invoke(bytesReceived);
                                                                    });

            this.DoWork += new DoWorkEventHandler(Get);

            this.bindIPEndPointCallback = bindIPEndPointCallback;
        }

        /// <summary>
        /// Assigns details so that the connection can work with the server.
        /// </summary>
        /// <param name="proxyAddress">The Proxy address.</param>
        /// <param name="proxyPort">The Proxy port.</param>
        public void SetProxy(IPAddress proxyAddress, IPPort proxyPort)
        {
            useProxy = true;

            this.proxyPort = proxyPort;
            this.proxyAddress = proxyAddress;
        }

        /// <summary>
        /// Event that reports when a HTML file reference has been found.
        /// </summary>
        public event Action<Uri> ReferenceFound
        {
            add
            {
                Action<Uri> dataReceivedInternal = referenceFound;
                Action<Uri> dataReceivedExternal;
                do
                {
                    dataReceivedExternal = dataReceivedInternal;
                    var result = (Action<Uri>)Delegate.Combine(dataReceivedExternal, value);
                    dataReceivedInternal = Interlocked.CompareExchange(ref referenceFound, result, dataReceivedExternal);
                }
                while (dataReceivedInternal != dataReceivedExternal);
            }

            remove
            {
                Action<Uri> dataReceivedInternal = referenceFound;
                Action<Uri> dataReceivedExternal;
                do
                {
                    dataReceivedExternal = dataReceivedInternal;
                    var result = (Action<Uri>)Delegate.Remove(dataReceivedExternal, value);
                    dataReceivedInternal = Interlocked.CompareExchange(ref referenceFound, result, dataReceivedExternal);
                }
                while (dataReceivedInternal != dataReceivedExternal);
            }
        }

        /// <summary>
        /// Event that reports how many bytes have been transferred.
        /// </summary>
        public event Action<UInt32> DataTransferred
        {
            add
            {
                Action<UInt32> dataReceivedInternal = dataTransferred;
                Action<UInt32> dataReceivedExternal;
                do
                {
                    dataReceivedExternal = dataReceivedInternal;
                    var result = (Action<UInt32>)Delegate.Combine(dataReceivedExternal, value);
                    dataReceivedInternal = Interlocked.CompareExchange(ref dataTransferred, result, dataReceivedExternal);
                }
                while (dataReceivedInternal != dataReceivedExternal);
            }

            remove
            {
                Action<UInt32> dataReceivedInternal = dataTransferred;
                Action<UInt32> dataReceivedExternal;
                do
                {
                    dataReceivedExternal = dataReceivedInternal;
                    var result = (Action<UInt32>)Delegate.Remove(dataReceivedExternal, value);
                    dataReceivedInternal = Interlocked.CompareExchange(ref dataTransferred, result, dataReceivedExternal);
                }
                while (dataReceivedInternal != dataReceivedExternal);
            }
        }

        // Connection related methods

        /// <summary>
        /// Ends a connection with the server.
        /// </summary>
        public void Abort()
        {
            isCanceled = true;

            if (currentRequest != null)
            {
                currentRequest.Abort();
            }
        }

        /// <summary>
        /// Gets the URI of the current connection.
        /// </summary>
        internal Uri CurrentRequestUri
        {
            get 
            {
                if (currentRequest == null)
                {
                    return null;
                }

                return currentRequest.RequestUri;
            }
        }

        /// <summary>
        /// Stops the background worker and frees the resources.
        /// </summary>
        /// <param name="disposing">Resource handle.</param>
        protected override void Dispose(Boolean disposing)
        {
            Abort();

            while (IsBusy)
            {
                Thread.Sleep(100);
            }

            // Detach events to correctly de-allocate this resource.
            DoWork -= new DoWorkEventHandler(Get);

            htmlParser = null;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Resolves the passed URL with the DNS name to make it easier to get to.
        /// </summary>
        /// <param name="url">The url that is to be resolved.</param>
        /// <returns>A URI.</returns>
        private Uri GetDnsResolvedUri(Uri url)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "HttpWorkerThread.GetDnsResolvedUri, {0}", url);

            NetworkAddress networkAddress = new NetworkAddress(url.Host);
            IPAddress ipAddress = this.callBack.TryResolveOrReportError2(sessionContext, networkAddress);

            Uri hostUri = new Uri(String.Format("{0}://{1}", url.Scheme, ipAddress.ToString()));

            var hostPath = hostUri.ToString().TrimEnd('/');
            var requestPathQuery = url.PathAndQuery.TrimStart('/');

            String urlString;
            if (String.IsNullOrWhiteSpace(requestPathQuery))
            {
                urlString = String.Format("{0}/", hostPath);
            }
            else
            {
                urlString = String.Format("{0}/{1}", hostPath, requestPathQuery);
            }

            Uri result = new Uri(urlString);

            Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "HttpWorkerThread.GetDnsResolvedUri: retVal {0}", result);

            return result;
        }

        /// <summary>
        /// Initiates the background worker by trying to connect with the problem server.
        /// </summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">The uri to get resources from.</param>
        private void Get(Object sender, DoWorkEventArgs e)
        {
            Int32 numberOfRedirectsFollowed = 0;
            InternalGet(sender, e, ref numberOfRedirectsFollowed);
        }

        /// <summary>
        /// The actual connection function, this is needed due to a maximum redirect attempts setting that is accessed within the function.
        /// </summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">The uri to get resources from.</param>
        /// <param name="numberOfRedirectsFollowed">The number of redirects followed for this page.</param>
        private void InternalGet(Object sender, DoWorkEventArgs e, ref Int32 numberOfRedirectsFollowed)
        {
            Uri originalUrl = (Uri)e.Argument;
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "HttpWorkerThread.InternalGet, {0}", originalUrl);

            Uri dnsResolvedUri = originalUrl;
            // Don't resolve with the proxy.
            if (!useProxy)
            {
                NetworkAddress networkAddress = new NetworkAddress(originalUrl.Host);
                IPAddress ipAddress = this.callBack.TryResolveOrReportError2(sessionContext, networkAddress);

                dnsResolvedUri = HttpHelper.GetResolvedUri(originalUrl, ipAddress);
            }

            // Create the HTTP request.
            currentRequest = CreateRequest(dnsResolvedUri);

            // Don't set the "Host" header for proxy.
            if (!useProxy)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "HttpWorkerThread.InternalGet, host {0}", originalUrl.DnsSafeHost);
                currentRequest.Host = originalUrl.DnsSafeHost;
            }

            // Get the HTTP response.
            IHttpWebResponseWrapper response = GetResponse(currentRequest);

            if (response != null)
            {
                try
                {
                    if (IsRedirect(response) && response.Headers[LocationKey] != null)
                    {
                        if (numberOfRedirectsFollowed++ < MaximumRedirects)
                        {
                            var newLocation = response.Headers[LocationKey];
                            // Get the new requested webpage.
                            DoWorkEventArgs doWorkEventArgs = new DoWorkEventArgs(new Uri(response.Headers[LocationKey]));
                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "HttpWorkerThread.InternalGet: Redirecting ({0}) to {1}.  Num Redirects {2}", response.StatusCode, newLocation, numberOfRedirectsFollowed);

                            InternalGet(this, doWorkEventArgs, ref numberOfRedirectsFollowed);

                            e.Result = doWorkEventArgs.Result;
                            return;
                        }
                    }

                    // Get the base URI from the response.
                    this.baseUri = response.ResponseUri;

                    // Get the encoding from the response.
                    Encoding responseEncoding = String.IsNullOrEmpty(response.CharacterSet) ? null : Encoding.GetEncoding(response.CharacterSet);

                    if (!isCanceled)
                    {
                        Tracer.Write(TraceCategory.Equipment,
                                     TraceEventType.Warning,
                                     "HttpWorkerThread.InternalGet, Get {0} has been completed.  CharacterSet {1}  ContentType {2}",
                                     originalUrl,
                                     response.CharacterSet,
                                     response.ContentType);
                        // Parse the response.
                        htmlParser.Parse(response.GetResponseStream(), response.ContentType, responseEncoding);
                    }
                }
                finally
                {
                    // Dispose of the response.
                    response.Close();
                }
            }

            e.Result = originalUrl;
        }

        /// <summary>
        /// Gets a response from the webserver.
        /// </summary>
        /// <param name="request">The request object that calls the webserver.</param>
        /// <returns>An HTTP web response.</returns>
        private IHttpWebResponseWrapper GetResponse(IHttpWebRequestWrapper request)
        {
            IHttpWebResponseWrapper response = null;

            try
            {
                if (!isCanceled)
                {
                    request.Timeout = 20000;
                    response = request.GetResponse();
                }
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "HttpWorkerThread.GetResponse: url {0} exception {1}", request.RequestUri, e);
                throw;
            }

            return response;
        }

        /// <summary>
        /// Creates a working HTTP request from an imprecise URL.
        /// </summary>
        /// <param name="url">The url of the problem server.</param>
        /// <returns>An HTTP web request.</returns>
        private IHttpWebRequestWrapper CreateRequest(Uri url)
        {
            IHttpWebRequestWrapper request;
            try
            {
                request = requestFactory.CreateRequest(url);

                if (useProxy)
                {
                    request.Proxy = new WebProxy(proxyAddress.ToString(), proxyPort.Port);
                }
                else
                {
                    request.Proxy = null;
                }

                request.KeepAlive = DataServicesConfiguration.HttpKeepAlive;
                request.ServicePoint.SetTcpKeepAlive(false, 1000, 5000); // Prevent KeepAlive packet
                request.ServicePoint.ConnectionLeaseTimeout = -1; // Infinite, otherwise the connection is dropped after the first test.
                request.ServicePoint.BindIPEndPointDelegate = bindIPEndPointCallback;

                request.AllowAutoRedirect = false;
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "HttpWorkerThread.CreateRequest: url {0} exception {1}", url, e);
                throw;
            }

            return request;
        }

        private void OnReferenceFound(Uri foundReference)
        {
            try
            {
                referenceFound.Invoke(baseUri.GetAbsoluteUri(foundReference));
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "HttpWorkerThread.OnReferenceFound: original URL {0} exception message {1}", foundReference, e.Message);
                throw;
            }
        }

        private Boolean IsRedirect(IHttpWebResponseWrapper response)
        {
            return response.StatusCode >= HttpStatusCode.MultipleChoices && response.StatusCode <= HttpStatusCode.Found;
        }
    }
}
