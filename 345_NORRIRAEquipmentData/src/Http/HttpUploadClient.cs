/*
 * Uploads one data stream to an HTTP server as a single multipart/form-data POST and reports
 * progress and the outcome through two caller-supplied callbacks. Start runs the whole upload on
 * the calling thread in a fixed order: it prepares the optional transfer timer and then calls
 * InitializeAndSendRequest, SendDataFromStream and GetResponseAndTrailer, mapping their result to
 * a final state. Abort and the transfer timer run on other threads; they set flags (abortUpload,
 * isTransferTimeout) and close the shared request stream so that the blocked upload thread fails
 * out, and the exception handling then reads those flags to tell a deliberate stop from a real
 * error. The local TCP ports used for the connection are chosen and registered through the
 * injected delegates, and Close unregisters them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Timers;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Equipment.Data.Http
{
    using Timer = System.Timers.Timer;
    using ElapsedEventArgs = System.Timers.ElapsedEventArgs;

    /// <summary>
    /// Single-use client: Start does anything only while the state is still Idle, and every run
    /// leaves it in a finished state, so a second Start returns at once.
    /// </summary>
    internal class HttpUploadClient : MarshalByRefObject, IHttpUploadClient
    {
        /// <summary>
        /// The boundary string is appended to this prefix to form the request's Content-Type, and
        /// must match the boundary written in the body prefix and trailer.
        /// </summary>
        private const string HttpPostContentType = "multipart/form-data; boundary=";
        private const string HttpMethod = @"POST";
        /// <summary>
        /// Guards streamsAndRequestsClosed so that closing from Abort, Close or the timer thread
        /// and closing in GetResponseAndTrailer do not race on webStream.
        /// </summary>
        private readonly object syncRoot = new object();
        private bool streamsAndRequestsClosed;

        private Action<HttpUploadClientResultCode, UtcTime, Exception> finishedCallback;
        private Action<DataServiceClientState> changeStateCallback;
        /// <summary>
        /// Exact byte count declared to the server: prefix, data stream and trailer together; set
        /// in CreateWebRequest.
        /// </summary>
        private long contentLength = 0;

        private Timer sessionTimer;
        private ManualResetEvent uploadFinished;

        private readonly IHttpFactory httpFactory;
        private IHttpWebRequestWrapper webRequest;
        private Stream webStream;
        private readonly HttpUploadArguments httpUploadArgs;

        /// <summary>
        /// Multipart part header written before the data and closing boundary written after it,
        /// both built once in InitializeAndSendRequest.
        /// </summary>
        private byte[] prefixData = null;
        private byte[] postfixData = null;
        /// <summary>
        /// One random boundary per instance, shared by the Content-Type header, the part header and
        /// the trailer.
        /// </summary>
        private readonly string dataBoundary = Guid.NewGuid().ToString();
        /// <summary>
        /// Set from the thread calling Abort and read by the upload thread; it turns later results
        /// into Aborted and makes DoUpload report success.
        /// </summary>
        private bool abortUpload = false;
        private DataServiceClientState state = DataServiceClientState.Idle;
        /// <summary>
        /// Collects every local port allocated for this upload; the whole collection is passed to
        /// registerPort on each addition and to unregisterPort on Close.
        /// </summary>
        private readonly ICollection<PortEntry> portEntries = new System.Collections.ObjectModel.Collection<PortEntry>();
        private readonly Func<NetworkAddress, int, IPAddress> resolveDns;
        private readonly Action<ICollection<PortEntry>> registerPort;
        private readonly Action<ICollection<PortEntry>> unregisterPort;
        private readonly Func<IPAddress, IPAddress> getBindingAddress;
        private readonly Label dataChannelLabel;
        /// <summary>
        /// Set by the timer thread when the transfer timeout expires; DoUpload and the exception
        /// handling then treat the upload as finished rather than failed.
        /// </summary>
        private bool isTransferTimeout;
        private UtcTime firstContentPacketTime;

        public HttpUploadClient(HttpUploadArguments httpUploadArgs, IHttpFactory httpFactory, Func<NetworkAddress, int, IPAddress> resolveDns, Action<ICollection<PortEntry>> registerPort, Action<ICollection<PortEntry>> unregisterPort, Func<IPAddress, IPAddress> getBindingAddress, Label dataChannelLabel)
        {
            this.httpUploadArgs = httpUploadArgs;
            this.httpFactory = httpFactory;
            this.resolveDns = resolveDns;
            this.registerPort = registerPort;
            this.unregisterPort = unregisterPort;
            this.getBindingAddress = getBindingAddress;
            this.dataChannelLabel = dataChannelLabel;
        }

        public void Start()
        {
            // Only an Idle client starts, which makes a repeated Start call a no-op.
            if (state != DataServiceClientState.Idle)
            {
                return;
            }

            SetupTimerAndEvents();

            bool result = DoUpload();

            // A timeout or an abort also yields true here, so FinishedSuccess covers those ends as
            // well as a 200 response.
            if (result)
            {
                ChangeState(DataServiceClientState.FinishedSuccess);
            }
            else
            {
                ChangeState(DataServiceClientState.FinishedError);
            }
        }

        public void Abort()
        {
            Trace(httpUploadArgs.SessionIdentity, @"REQ:  Aborting upload");
            // The flag is set before closing so that the exception the upload thread gets from the
            // closed stream is already seen as caused by the abort.
            abortUpload = true;

            CloseStreamsAndRequests();

            // Blocks for at most 30000 ms on the uploadFinished event; the return value of the
            // wait is ignored.
            uploadFinished.WaitOne(30000);
        }

        private void CloseStreamsAndRequests()
        {
            lock (syncRoot)
            {
                // Marked first so that GetResponseAndTrailer, which checks this flag under the
                // same lock, does not close the stream a second time.
                streamsAndRequestsClosed = true;
                // Both helpers swallow every exception, so this is also harmless before the stream
                // or request exists, when Close on a null reference throws and is caught.
                CloseStreamWithExceptionsIgnored(webStream);
                AbortWebRequestWithExceptionsIgnored(webRequest);
            }
        }

        public void Close()
        {
            this.CloseStreamsAndRequests();
            // Releases every port registered through BindIpEndPoint during this upload.
            this.unregisterPort.Invoke(this.portEntries);
        }

        /// <summary>
        /// Starts the transfer timeout counting from the first content packet rather than from now,
        /// by shortening the timer interval by the time already passed.
        /// </summary>
        public void StartSessionTimer(UtcTime firstContentPacketTime)
        {
            if (this.sessionTimer != null)
            {
                // Example: with a 60000 ms interval and the first packet 15000 ms ago, the
                // interval becomes 45000 ms; if 70000 ms had already passed, the interval stays at
                // 60000 ms because the check below fails.
                var alreadyPassedTime = (UtcTime.Now - firstContentPacketTime).TotalMilliseconds;
                if (this.sessionTimer.Interval>alreadyPassedTime)
                {
                    this.sessionTimer.Interval = this.sessionTimer.Interval - alreadyPassedTime;
                }

                // Does nothing when no timer was created, that is when the transfer timeout is
                // disabled or not positive.
                this.sessionTimer.Enabled = true;
                this.sessionTimer.Start();
                // Kept for OnSessionTimerElapsed, which measures the session from this time.
                this.firstContentPacketTime = firstContentPacketTime;
            }
        }


        public long ContentLength
        {
            get 
            { 
                return contentLength; 
            }
        }

        public Exception AsyncException
        {
            get
            {
                // Always null; errors are passed to FinishedCallback instead.
                return null;
            }
        }

        public Action<HttpUploadClientResultCode, UtcTime, Exception> FinishedCallback
        {
            get
            {
                return finishedCallback;
            }
            set
            {
                finishedCallback = value;
            }
        }

        public Action<DataServiceClientState> ChangeStateCallback
        {
            get
            {
                return changeStateCallback;
            }
            set
            {
                changeStateCallback = value;
            }
        }

        public ManualResetEvent UploadComplete
        {
            get
            {
                return uploadFinished;
            }
        }

        private static void CloseStreamWithExceptionsIgnored(Stream stream)
        {
            try
            {
                stream.Close();
            }
            catch
            {
            }
        }

        private static void AbortWebRequestWithExceptionsIgnored(IHttpWebRequestWrapper webRequest)
        {
            try
            {
                webRequest.Abort();
            }
            catch
            {
            }       
        }

        /// <summary>
        /// Combines the three phases; a failure while setting up the request returns false at once,
        /// while a timeout or abort at any later point turns the result into true.
        /// </summary>
        private bool DoUpload()
        {
            bool result = false; //Failure default

            if (!InitializeAndSendRequest())
            {
                return false;
            }

            // A send failure caused by the timeout counts as success here; other send failures
            // fall through with result still false unless abortUpload is set.
            if (!SendDataFromStream())
            {
                if (isTransferTimeout)
                {
                    return true;
                }
            }
            else
            {
                // The trailer and response are only fetched when the data was sent completely and
                // nothing stopped the transfer meanwhile.
                if (!isTransferTimeout && !abortUpload)
                {
                    result = GetResponseAndTrailer();
                }
            }

            if (isTransferTimeout || abortUpload)
            {
                result = true;
            }
            return result;
        }

        private void SetupTimerAndEvents()
        {
            uploadFinished = new ManualResetEvent(false);

            // A timer exists only if the timeout is enabled and longer than zero; all later timer
            // code checks for null.
            if (httpUploadArgs.UseTransferTimeout)
            {
                var timespan = httpUploadArgs.TransferTimeout;
                if (timespan.TotalMilliseconds > 0)
                {
                    // The timer is created disabled; it only runs after StartSessionTimer enables
                    // it.
                    sessionTimer = new Timer(httpUploadArgs.TransferTimeout.TotalMilliseconds);

                    sessionTimer.Elapsed += (object sender, ElapsedEventArgs args)=>
                    {
                        // Elapsed is raised on a thread-pool thread, so OnSessionTimerElapsed runs
                        // concurrently with the upload loop.
                        OnSessionTimerElapsed(new UtcTime(args.SignalTime.ToUniversalTime()));
                    };

                    sessionTimer.Enabled = false;
                }
            }
        }

        private void OnSessionTimerElapsed(UtcTime sessionEndTime)
        {
            // Set before the streams are closed, so the write error this causes in the upload
            // thread is recognised as a timeout.
            isTransferTimeout = true;

            // Stopped at once so that the recurring timer does not fire a second time.
            sessionTimer.Stop();
            sessionTimer.Enabled = false;

            // The reported end time is never earlier than first packet plus TransferTimeout: with
            // a 60 s timeout, a timer that fires 58 s after the first packet reports an end 2 s
            // later, at exactly 60 s.
            var duration = sessionEndTime - firstContentPacketTime;
            if (duration < httpUploadArgs.TransferTimeout)
            {
                sessionEndTime = sessionEndTime.Add(httpUploadArgs.TransferTimeout.Subtract(duration));
            }

            // The timeout result is reported here, before the close; the exception the upload
            // thread then gets is not reported again.
            CallFinishedCallback(HttpUploadClientResultCode.TransferTimeout, sessionEndTime);
            Trace(TraceEventType.Warning, httpUploadArgs.SessionIdentity, @"Transfer ended due to a transfer timeout");
            CloseStreamsAndRequests();
        }

        /// <summary>
        /// Creates the webRequest, sends it's header and checks if the stream was sucessfully obtained
        /// </summary>
        private bool InitializeAndSendRequest()
        {
            try
            {
                ChangeState(DataServiceClientState.Connecting);
                Trace(httpUploadArgs.SessionIdentity, @"Initializing HTTP request");

                // Both byte arrays must exist before CreateWebRequest, which sums their lengths
                // into the declared content length.
                prefixData = CreatePostHeader();
                postfixData = CreateTrailerBytes();

                if (!CreateWebRequest())
                {
                    return false;
                }

                // Getting the request stream opens the connection, which is when the
                // BindIpEndPoint delegate runs.
                webStream = webRequest.GetRequestStream();
                
                if (webStream == null)
                {
                    Trace(TraceEventType.Warning, httpUploadArgs.SessionIdentity, @"No webstream returned.");
                    CallFinishedCallback(HttpUploadClientResultCode.GetWebRequestStreamFailure, UtcTime.Now);
                    return false;
                }
                    
                ChangeState(DataServiceClientState.Request);
                // Write the file Header.
                webStream.Write(prefixData, 0, prefixData.Length);
                return true;
            }
            catch (WebException ex)
            {
                Trace(TraceEventType.Verbose, httpUploadArgs.SessionIdentity, @"Error starting upload: {0}", ex);
                CallFinishedCallback(HttpUploadClientResultCode.Failed, UtcTime.Now, new HttpUploadClientException(@"initializing HTTP upload: ", ex));
                return false;
            }
            catch (SocketException ex)
            {
                Trace(TraceEventType.Verbose, httpUploadArgs.SessionIdentity, @"Error starting upload: {0}", ex);
                CallFinishedCallback(HttpUploadClientResultCode.Failed, UtcTime.Now, new HttpUploadClientException(@"initializing HTTP upload: ", ex));
                return false;
            }
            catch (Exception ex)
            {
                Trace(TraceEventType.Error, httpUploadArgs.SessionIdentity, @"Error starting upload: {0}", ex);
                CallFinishedCallback(HttpUploadClientResultCode.Failed, UtcTime.Now, new HttpUploadClientException(@"initializing HTTP upload: ", ex));
                return false;
            }
        }

        /// <summary>
        /// Creates the first bytes which will be sent over the wire
        /// </summary>
        private byte[] CreatePostHeader()
        {
            // FileInfo is used only to take Name; the file name combines a new GUID with the local
            // time, using the 12-hour hh field, and a .cap extension.
            FileInfo fileInfo = new FileInfo(Guid.NewGuid() + @"-" + DateTime.Now.ToString(@"yyyy-MM-dd-hh-mm-ss") + @".cap");

            string postHeader = string.Format(
                    "--{0}\r\nContent-Disposition: form-data; name=\"attachment\"; filename=\"{1}\"\r\nContent-Type: application/octet-stream\r\n\r\n",
                    dataBoundary, fileInfo.Name);

            // Uses Encoding.Default, the same encoding as the trailer, so the byte counts used for
            // ContentLength are those of the bytes written.
            return Encoding.Default.GetBytes(postHeader);
        }

        /// <summary>
        /// Creates the last bytes which will be sent over the wire
        /// </summary>
        private byte[] CreateTrailerBytes()
        {
            // The leading CRLF ends the data part, and the boundary with the trailing double dash
            // closes the multipart body.
            string trailer = string.Format("\r\n--{0}--\r\n", dataBoundary);
            return Encoding.Default.GetBytes(trailer);
        }

        /// <summary>
        /// Creates a webrequest according to the given upload arguments
        /// </summary>
        private bool CreateWebRequest()
        {
            try
            {
                UriBuilder uriBuilder = null;
                Uri targetUri;
                uriBuilder = new UriBuilder(httpUploadArgs.UploadUrl);
                targetUri = uriBuilder.Uri;
                // Without a proxy the host is resolved through the injected resolver and the URI
                // is rewritten to the returned address; with a proxy the original URI is kept for
                // the proxy to resolve.
                if (!httpUploadArgs.UseProxy)
                {
                    NetworkAddress networkAddress = new NetworkAddress(uriBuilder.Host);
                    var address = this.resolveDns.Invoke(networkAddress, httpUploadArgs.SessionIdentity);
                    targetUri = HttpHelper.GetResolvedUri(uriBuilder.Uri, address);
                }

                webRequest = httpFactory.CreateRequest(targetUri);
                if(!httpUploadArgs.UseProxy)
                {
                    Trace(TraceEventType.Warning, httpUploadArgs.SessionIdentity, @"Setting host header in request to: {0}", uriBuilder.Uri.DnsSafeHost);
                    // Because the URI may now hold only an address, the Host header carries the
                    // original name so the server sees the requested host.
                    webRequest.Host = uriBuilder.Uri.DnsSafeHost;
                }

                if(!SetProxy())
                {
                    return false;
                }


                webRequest.ContentType = HttpPostContentType + dataBoundary;
                webRequest.Method = HttpMethod;
                webRequest.KeepAlive = false;
                // With write buffering off the body goes out while it is written, which is why
                // ContentLength must be known beforehand and must equal the bytes written.
                webRequest.AllowWriteStreamBuffering = false;
                webRequest.ProtcolVersion = HttpVersion.Version10;//This should be left by platform                

                webRequest.ServicePoint.ConnectionLeaseTimeout = -1;//Value from NetFx lib
                webRequest.ServicePoint.SetTcpKeepAlive(false, 1000, 5000);//Value from NetFx lib old value HttpWebRequest->20000ms
                webRequest.ServicePoint.MaxIdleTime = 0;//Value from NetFx lib
                webRequest.ServicePoint.Expect100Continue = false;
                // Lets the client pick the local address and port of the outgoing connection
                // through BindIpEndPoint.
                webRequest.ServicePoint.BindIPEndPointDelegate = BindIpEndPoint;

                Trace(httpUploadArgs.SessionIdentity, "ServicePoint.ConnectionLimit:" + webRequest.ServicePoint.ConnectionLimit);
                Trace(httpUploadArgs.SessionIdentity, "ServicePoint.CurrentConnections:" + webRequest.ServicePoint.CurrentConnections);

                // Both timeouts are disabled; the only time limit on the transfer is the optional
                // session timer.
                webRequest.Timeout=-1;//Value from NetFx lib
                webRequest.ReadWriteTimeout = -1;//Value from NetFx lib

                // Example: a 150-byte header, 10000 bytes of data and a 44-byte trailer give
                // 10194.
                contentLength = prefixData.Length + httpUploadArgs.DataStream.Length + postfixData.Length;
                webRequest.ContentLength = contentLength;

                return true;                
            }
            catch (Exception ex)
            {
                Trace(TraceEventType.Error, httpUploadArgs.SessionIdentity, @"Unknown error: {0}", ex);
                CallFinishedCallback(HttpUploadClientResultCode.CreateWebRequestFailure, UtcTime.Now);
                return false;
            }
        }

        /// <summary>
        /// Allocates one free TCP port on the given local address and registers it with the
        /// collected entries; on any error it logs and returns 0.
        /// </summary>
        private int CreatePort(int sessionIdentity, IPAddress localIpAddress, TimeSpan maxIdleTime)
        {
            int port = 0;
            try
            {
                port = IPPortSelector.GetFreeTcpPorts(1, localIpAddress)[0];
                var entry = new PortEntry(port, TransportType.Tcp, ServiceType.InterServiceChannel, sessionIdentity, true, true, maxIdleTime);
                this.portEntries.Add(entry);
                this.registerPort.Invoke(this.portEntries);
            }
            catch (Exception ex)
            {
                Trace(TraceEventType.Error, httpUploadArgs.SessionIdentity, @"Unknown error: {0}", ex);
            }
            return port;
        }

        /// <summary>
        /// Called by the service point each time it binds a connection; the binding address is
        /// derived from the remote address.
        /// </summary>
        private IPEndPoint BindIpEndPoint(ServicePoint servicePoint, IPEndPoint remoteEndPoint, int retryCount)
        {
            IPEndPoint bind = null;
            try
            {
                var bindIpNumber = this.getBindingAddress.Invoke(remoteEndPoint.Address);
                // A port is allocated and registered on every call, including calls where no
                // endpoint is returned.
                var port = CreatePort(httpUploadArgs.SessionIdentity, bindIpNumber, httpUploadArgs.MaxIdleTime);
                // For retry counts 0 to 2 the chosen address and port are returned; from the third
                // retry on, or if anything throws, the result is null.
                if (retryCount < 3)
                {
                    bind = new IPEndPoint(bindIpNumber, port);
                }
            }
            catch (Exception ex)
            {
                Trace(TraceEventType.Error, httpUploadArgs.SessionIdentity, @"Unknown error: {0}", ex.ToString());
            }

            return bind;
        }

        private bool SetProxy()
        {
            try
            {
                // Cleared first so that without UseProxy no default proxy is used.
                webRequest.Proxy = null;
                if (httpUploadArgs.UseProxy)
                {
                    webRequest.Proxy = new WebProxy(httpUploadArgs.ProxyAddress.ToString(), httpUploadArgs.ProxyPort);
                }
            }
            catch (Exception ex)
            {
                Trace(httpUploadArgs.SessionIdentity, "Failed to set proxy: {0}", new object[] { ex });
                CallFinishedCallback(HttpUploadClientResultCode.SetProxyFailure, UtcTime.Now);
                return false;
            }

            return true;
        }

        private bool SendDataFromStream()
        {
            try
            {
                var returnvalue = DoSendDataFromStream();
                // Stopping the timer once the data is sent keeps a timeout from firing during the
                // response phase.
                if(sessionTimer != null)
                {
                    sessionTimer.Stop();
                }
                return returnvalue;
            }
            finally
            {
                // Disables the timer on every exit from the send phase, whether it returned or
                // threw.
                if (sessionTimer != null)
                {
                    sessionTimer.Enabled = false;
                }
            }
        }

        private bool DoSendDataFromStream()
        {
            try
            {
                Trace(httpUploadArgs.SessionIdentity, @"Sending content data");
                ChangeState(DataServiceClientState.TransferData);
                // BufferSize sets how many bytes are moved per read and write.
                byte[] block = new byte[httpUploadArgs.BufferSize];
                int bytesRead = 0;

                do
                {
                    // Read a chunk of bytes from the stream.
                    bytesRead = httpUploadArgs.DataStream.Read(block, 0, block.Length);

                    // Write all those bytes to the request stream
                    webStream.Write(block, 0, bytesRead);
                } while (bytesRead == block.Length);

                return true;
            }
            catch (Exception e)
            {
                // Any error while sending, including the one caused by a timeout or abort closing
                // the stream, is classified here.
                return CallFinishedCallbackBasedOnException(e, "sending data");
            }
        }


        /// <summary>
        /// Returns true only for a WebException that follows a transfer timeout; every other case
        /// returns false.
        /// </summary>
        private bool CallFinishedCallbackBasedOnException(Exception ex, string callerInfo)
        {
            var webEx = ex as WebException;
            // Errors other than WebException are always reported as Failed, even after a timeout
            // or abort.
            if (webEx == null)
            {
                Trace(TraceEventType.Error, httpUploadArgs.SessionIdentity, @"Unknown error during transfer {0}: {1}", callerInfo, ex);
                CallFinishedCallback(HttpUploadClientResultCode.Failed, UtcTime.Now, new HttpUploadClientException(@"during transfer: " + callerInfo, ex));
                return false;
            }

            // After a timeout the result was already reported by OnSessionTimerElapsed, and after
            // an abort nothing more is reported, so no callback is made here.
            if (isTransferTimeout || abortUpload)
            {
                Trace(httpUploadArgs.SessionIdentity, @"Web exception after abort or transfer timeout");
                return isTransferTimeout;
            }

            TraceWebException(webEx);
            // RequestCanceled and the other statuses both report Failed; they differ only in the
            // trace and the exception message.
            if (webEx.Status == WebExceptionStatus.RequestCanceled)
            {
                Trace(TraceEventType.Error, httpUploadArgs.SessionIdentity, @"Unkown exception during sending/response: {0}", webEx);
                CallFinishedCallback(HttpUploadClientResultCode.Failed, UtcTime.Now, new HttpUploadClientException(@"after transfer " + callerInfo, webEx));
            }
            else
            {
                CallFinishedCallback(HttpUploadClientResultCode.Failed, UtcTime.Now, new HttpUploadClientException(@"during transfer: " + callerInfo, webEx));
            }

            return false;
        }

        private void TraceWebException(WebException webEx)
        {
            // For a protocol error the response is cast to HttpWebResponse to log its status code
            // and description.
            if(webEx.Status == WebExceptionStatus.ProtocolError)
            {
                Trace(httpUploadArgs.SessionIdentity, @"WebException: {0} {1}", ((HttpWebResponse)webEx.Response).StatusCode, ((HttpWebResponse)webEx.Response).StatusDescription);
                return;
            }
            Trace(httpUploadArgs.SessionIdentity, @"WebException: {0}", webEx);
            return;
        }

        private bool GetResponseAndTrailer()
        {
            Trace(httpUploadArgs.SessionIdentity, @"Sending request trailer and getting response");
            try
            {
                ChangeState(DataServiceClientState.Response);

                // Completes the body so that the bytes written match the declared ContentLength.
                webStream.Write(postfixData, 0, postfixData.Length);           

                lock (syncRoot)
                {
                    // Closing the stream ends the request body; the check skips this when Abort,
                    // Close or the timer has already closed it.
                    if (!streamsAndRequestsClosed)
                    {
                        webStream.Close();
                    }
                }

                IHttpWebResponseWrapper response = webRequest.GetResponse();
                if (response != null)
                {
                    // Only status 200 counts as success; any other status, or a null response,
                    // reports ResponseError.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        CallFinishedCallback(HttpUploadClientResultCode.Success, UtcTime.Now);
                        return true;
                    }

                    Trace(httpUploadArgs.SessionIdentity, @"Upload failed on server side with statuscode {0}", response.StatusCode);
                    CallFinishedCallback(HttpUploadClientResultCode.ResponseError, UtcTime.Now);
                    return false;
                }

                CallFinishedCallback(HttpUploadClientResultCode.ResponseError, UtcTime.Now);
                return false;
            }
            catch (Exception ex)
            {
                return CallFinishedCallbackBasedOnException(ex, "getting response and trailer");
            }
        }

        private void ChangeState(DataServiceClientState newState)
        {
            // The state is stored before the callback runs, so a throwing callback does not stop
            // the state change.
            state = newState;

            try
            {
                changeStateCallback(newState);
            }
            catch (Exception exc)
            {
                Trace(TraceEventType.Error, httpUploadArgs.SessionIdentity, @"Error happened in callback function: {0}", exc);
            }
        }

        private void CallFinishedCallback(HttpUploadClientResultCode resultCode, UtcTime endTime, Exception innerException = null)
        {
            try
            {
                // Once Abort has been called every reported result becomes Aborted, whatever the
                // caller passed.
                if (abortUpload)
                {
                    resultCode = HttpUploadClientResultCode.Aborted;
                }
                // Callback exceptions are logged and not passed on, so a faulty callback does not
                // break the upload flow.
                finishedCallback(resultCode, endTime, innerException);
            }
            catch (Exception exc)
            {
                Trace(TraceEventType.Error, httpUploadArgs.SessionIdentity, @"Error happened in callback function: {0}", exc);
            }
        }

        private void Trace(string format, params object[] arguments)
        {
            // Session identity 0 means no session, so the message is written without a session
            // identity.
            this.Trace(0, format, arguments);
        }

        private void Trace(int serviceSessionIdentity, string format, params object[] arguments)
        {
            this.Trace(TraceEventType.Verbose, serviceSessionIdentity, format, arguments);
        }

        private void Trace(TraceEventType severity, int serviceSessionIdentity,  string format, params object[] arguments)
        {
            // Without a channel label the message is written with neither label nor session
            // identity.
            var label = this.dataChannelLabel;
            if (label != null)
            {
                if (serviceSessionIdentity != 0)
                    Tracer.Write(TraceCategory.Adaptation, severity, new TraceLabel(label.Content), serviceSessionIdentity, format, arguments);
                else
                    Tracer.Write(TraceCategory.Adaptation, severity, new TraceLabel(label.Content), format, arguments);
            }
            else
                Tracer.Write(TraceCategory.Adaptation, severity, format, arguments);
        }
    }
}
