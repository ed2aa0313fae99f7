namespace NORRIRA.Equipment.Data
{
    using System;
    using System.IO;
    using System.Net;
    using System.Threading;

    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Data.Http;

    /// <summary>
    /// Wrapper class for HttpWebRequest.
    /// </summary>
    [Serializable]
    internal class HttpWebRequestWrapper : IHttpWebRequestWrapper
    {
        private HttpWebRequest httpWebRequest;

        #region IHttpWebRequest Properties

        /// <summary>
        /// Gets or Sets the network proxy to use to access this Internet resource.
        /// </summary>
        public IWebProxy Proxy
        {
            get { return httpWebRequest.Proxy; }
            set { httpWebRequest.Proxy = value; }
        }

        /// <summary>
        /// Gets the service point being used for this request.
        /// </summary>
        public ServicePoint ServicePoint
        {
            get { return httpWebRequest.ServicePoint; }
        }

        /// <summary>
        /// Gets the original Uniform Resource Identifier (URI) of the request.
        /// </summary>
        public Uri RequestUri
        {
            get { return httpWebRequest.RequestUri; }
        }

        /// <summary>
        /// Gets or set the length in milliseconds of time before the request times out.
        /// </summary>
        public int Timeout
        {
            get { return httpWebRequest.Timeout; }
            set { httpWebRequest.Timeout = value; }
        }

        /// <summary>
        /// Gets or sets the time-out value in milliseconds for the GetRequestStream() and the Web stream.
        /// </summary>
        public int ReadWriteTimeout
        {
            get { return httpWebRequest.ReadWriteTimeout; }
            set { httpWebRequest.ReadWriteTimeout = value; }
        }

        /// <summary>
        /// Gets or sets the Content-length HTTP header.
        /// </summary>
        public long ContentLength
        {
            get { return httpWebRequest.ContentLength; }
            set { httpWebRequest.ContentLength = value; }
        }

        /// <summary>
        /// Gets or sets the Content-type HTTP header.
        /// </summary>
        public string ContentType
        {
            get { return httpWebRequest.ContentType; }
            set { httpWebRequest.ContentType = value; }
        }

        /// <summary>
        /// Gets or sets the method for the request.
        /// </summary>
        public string Method
        {
            get { return httpWebRequest.Method; }
            set { httpWebRequest.Method = value; }
        }

        /// <summary>
        /// Gets or sets a Boolean value that determines whether to maintain a persistent connection to the Internet resource.
        /// </summary>
        public bool KeepAlive
        {
            get { return httpWebRequest.KeepAlive; }
            set { httpWebRequest.KeepAlive = value; }
        }

        /// <summary>
        /// Gets or sets the value of the Host header.
        /// </summary>
        public string Host
        {
            get { return httpWebRequest.Host; }
            set { httpWebRequest.Host = value; }
        }

        /// <summary>
        /// Gets or sets a Boolean value that indicates whether the request follows redirection responses.
        /// </summary>
        public bool AllowAutoRedirect
        {
            get { return httpWebRequest.AllowAutoRedirect; }
            set { httpWebRequest.AllowAutoRedirect = value; }
        }

        /// <summary>
        /// Gets or sets a Boolean value that indicates whether to buffer the data sent to the Internet resource.
        /// </summary>
        public bool AllowWriteStreamBuffering
        {
            get { return httpWebRequest.AllowWriteStreamBuffering; }
            set { httpWebRequest.AllowWriteStreamBuffering = value; }
        }

        /// <summary>
        /// Gets or sets the protocol version used in the HTTP request.
        /// </summary>
        public Version ProtcolVersion
        {
            get { return httpWebRequest.ProtocolVersion; }
            set { httpWebRequest.ProtocolVersion = value; }
        }

        #endregion
  
        /// <summary>
        /// Aborts the Request.
        /// </summary>
        public void Abort()
        {
            httpWebRequest.Abort();
        }

        /// <summary>
        /// Returns a response from an Internet resource. (Overrides WebRequest.GetResponse.) 
        /// </summary>
        /// <returns>Returns an HttpWebResponseWrapper for the Internet resource.</returns>
        public IHttpWebResponseWrapper GetResponse()
        {
            HttpWebResponseWrapper httpWebResponseWrapper = null;
            
            WebResponse webResponse = httpWebRequest.GetResponse();

            if(httpWebRequest.HaveResponse)
            {
                httpWebResponseWrapper = new HttpWebResponseWrapper(webResponse as HttpWebResponse);
            }

            return httpWebResponseWrapper;
        }

        /// <summary>
        /// Initializes a new instance of the HttpWebRequestWrapper class.
        /// </summary>
        /// <param name="httpWebRequest">HttpWebRequest instance.</param>
        public HttpWebRequestWrapper( HttpWebRequest httpWebRequest )
        {
            if(httpWebRequest == null)
            {
                throw new ArgumentNullException("httpWebRequest");
            }
 
            this.httpWebRequest = httpWebRequest;
        }

        /// <summary>
        /// Asynchronously returns a response from the Internet resource and returns an HttpWebRequestResponseAsyncResult.
        /// </summary>
        /// <param name="timeout">The timespan representing the timeout.</param>
        /// <returns>HttpWebRequestResponseAsyncResult.</returns>
        public HttpWebRequestResponseAsyncResult GetResponseAsync(System.TimeSpan timeout)
        {          
            ManualResetEvent timeoutEvent = new ManualResetEvent(false);
                       
            HttpWebRequestResponseAsyncResult httpWebRequestResponseAsyncResult = new HttpWebRequestResponseAsyncResult(null, HttpWebRequestResponseResultCode.Success);
            
            try
            {
                httpWebRequest.BeginGetResponse(delegate(IAsyncResult asyncResult)
                {
                    try
                    {
                        httpWebRequestResponseAsyncResult.Response = new HttpWebResponseWrapper((HttpWebResponse)this.httpWebRequest.EndGetResponse(asyncResult));
                    }
                    finally
                    {
                        timeoutEvent.Set();
                    }

                }, null);
            }
            catch(WebException webException)
            {
                Tracer.Write(TraceCategory.Equipment | TraceCategory.Data, TraceEventType.Error, "HttpWebRequestWrapper.GetResponseAsync: " + webException.Message);
                httpWebRequestResponseAsyncResult.ResultCode = HttpWebRequestResponseResultCode.WebException;
                httpWebRequestResponseAsyncResult.InnerException = webException;
                return httpWebRequestResponseAsyncResult;
            }
            catch(Exception exception)
            {
                // The Http request did not return correctly.
                Tracer.Write(TraceCategory.Equipment | TraceCategory.Data, TraceEventType.Error, "HttpWebRequestWrapper.GetResponseAsync: " + exception.Message);
                httpWebRequestResponseAsyncResult.ResultCode = HttpWebRequestResponseResultCode.Exception;
                httpWebRequestResponseAsyncResult.InnerException = exception;
                return httpWebRequestResponseAsyncResult;                
            }
    
            if (!timeoutEvent.WaitOne(timeout))
            {
                httpWebRequestResponseAsyncResult.ResultCode = HttpWebRequestResponseResultCode.Timeout;
            }

            return httpWebRequestResponseAsyncResult;
        }

        /// <summary>
        /// Returns the web stream.
        /// </summary>
        /// <param name="timeout">The timeout in TimeSpan</param>
        /// <returns>The request stream, or null if it could not be obtained within the timeout.</returns>
        public Stream GetWebStreamAsync(System.TimeSpan timeout)
        {          
            Stream webStream = null;
            ManualResetEvent timeoutEvent = new ManualResetEvent(false);

            try
            {
                httpWebRequest.BeginGetRequestStream(delegate(IAsyncResult asyncResult)
                {
                    try
                    {
                        webStream = this.httpWebRequest.EndGetRequestStream(asyncResult);
                    }
                    catch(Exception exception)
                    {
                        Tracer.Write(TraceCategory.Equipment | TraceCategory.Data, TraceEventType.Error, "HttpWebRequestWrapper.GetWebStreamAsync: " + exception.Message);
                    }
                    finally
                    {
                        timeoutEvent.Set();
                    }


                }, null);
            }
            catch(Exception exception)
            {
                Tracer.Write(TraceCategory.Equipment | TraceCategory.Data, TraceEventType.Error, "HttpWebRequestWrapper.GetWebStreamAsync: " + exception.Message);
                webStream = null;
            }

            if (!timeoutEvent.WaitOne(timeout))
            {
                webStream = null;
            }

            return webStream;
        }
                       
        /// <summary>
        /// Returns a Stream for writing data to the Internet resource.
        /// </summary>
        /// <returns>Returns the request stream associate with the current web request.</returns>
        public Stream GetRequestStream()
        {
            return httpWebRequest.GetRequestStream();
        }
    }
}
