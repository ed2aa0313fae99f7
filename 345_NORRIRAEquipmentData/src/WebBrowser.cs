/*
 * Downloads a web page and each reference reported while downloading it, using a fixed pool of
 * HttpWorkerThread workers that take URLs from a shared queue. GetWebPage queues the main URL,
 * starts the first download and blocks until StartDownloading finds the pool idle and the queue
 * empty. Each worker completion returns the worker to the pool and starts the next download, and
 * each reference found queues another URL. The workers' bind callback sets up local ports and
 * routes, and GetWebPage tears them down after the wait. A payload-size limit or a session timer
 * can end the session early through EndSession, which clears the queue and aborts the workers;
 * shared state is guarded by syncRoot.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Net;
using System.Threading;
using System.Timers;

using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Web browser.
    /// </summary>
    internal partial class WebBrowser : MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// Data received handler.
        /// </summary>
        /// <param name="data">Data received, as bytes.</param>
        public delegate void DataReceivedHandler(uint data);

        /// <summary>
        /// Bind calls with a retry count from 0 to 4 get a local endpoint; from a retry count of 5
        /// on, BindIPEndPointCallback returns null.
        /// </summary>
        private const int MaxBindIPEndPointRetries = 5;

        /// <summary>
        /// Holds the combined Abort handlers of the workers, added in the constructor through the
        /// Aborting event; it starts as an empty lambda so Abort and EndSession can invoke it
        /// without a null check.
        /// </summary>
        private Action aborting = () => { };

        /// <summary>
        /// Pool size; StartDownloading treats the pool as idle only when workerThreads holds this
        /// many workers again.
        /// </summary>
        private readonly int numberOfThreads;
        /// <summary>
        /// Backing value of DataReceivedCounter; DataReceivedFromServer compares each new value
        /// against payloadSize.
        /// </summary>
        private uint dataReceived;
        private bool disposed;
        private bool isCanceled;
        /// <summary>
        /// Set only by EndSession; it makes GetWebPage report success even though EndSession also
        /// sets isCanceled.
        /// </summary>
        private bool sessionEndedByUser;
        private readonly bool usePayloadSize;
        private readonly bool useTime;
        private TimeSpan time;
        private readonly FileSize payloadSize; 
        /// <summary>
        /// Created lazily by StartSessionTimer, only when useTime is set; Dispose disposes it and
        /// sets it back to null.
        /// </summary>
        private System.Timers.Timer sessionTimer;
        private readonly object syncRoot = new object();
        /// <summary>
        /// Holds idle workers only: a worker is dequeued when it starts a download and enqueued
        /// again in OnRunWorkerCompleted, so the count equals numberOfThreads only when nothing is
        /// downloading.
        /// </summary>
        private readonly Queue<HttpWorkerThread> workerThreads;
        /// <summary>
        /// URLs waiting for an idle worker; Abort and EndSession clear it so no further downloads
        /// start.
        /// </summary>
        private readonly Queue<Uri> urlQueue = new Queue<Uri>();
        /// <summary>
        /// Used as a set of completed URLs keyed by their string form, with null values; its count
        /// is the numerator of the progress percentage.
        /// </summary>
        private readonly Dictionary<string, object> downloadedContent = new Dictionary<string, object>();
        private readonly IExecuterCallback callback;
        /// <summary>
        /// Signaled by StartDownloading once the pool is idle and the queue is empty, and waited on
        /// by GetWebPage; Dispose sets it to null, hence the null checks before each use.
        /// </summary>
        private ManualResetEvent done = new ManualResetEvent(false);
        /// <summary>
        /// True from GetWebPage until the first worker completion; while set, an error is reported
        /// to the callback as a session error and cancels the run instead of being recorded in
        /// failedDownloads.
        /// </summary>
        private bool isMaingPage;
        private readonly LocalIPAddresses localIPAddress;
        /// <summary>
        /// Every port CreatePort registered, kept so GetWebPage can unregister them together after
        /// the wait.
        /// </summary>
        private readonly ICollection<PortEntry> portEntries = new Collection<PortEntry>();
        private NetworkAddress mainServer;
        /// <summary>
        /// Used as a set of remote server addresses with null values; BindIPEndPointCallback adds a
        /// route for each address it inserts, and GetWebPage deletes those routes at the end.
        /// </summary>
        private readonly Dictionary<IPAddress, object> referencedWebServers = new Dictionary<IPAddress, object>();
        private bool useProxy;
        /// <summary>
        /// Errors of non-main pages, keeping only the first cause recorded for each URI.
        /// </summary>
        private Dictionary<Uri, ErrorCause> failedDownloads = new Dictionary<Uri, ErrorCause>();
        private TimeSpan maxIdleTime = TimeSpan.Zero;
        private ServiceType serviceType = ServiceType.Http;
        /// <summary>
        /// Set by StartSessionTimer; EndSession measures the session length from this moment.
        /// </summary>
        private UtcTime firstContentPacketTime;

        /// <summary>
        /// Raised when the received data counter changes.
        /// </summary>
        public event DataReceivedHandler DataReceived;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="numberOfThreads">The number of threads.</param>
        /// <param name="localIpAddress">The IP address of the adapter.</param>
        /// <param name="usePayloadSize">Whether to use payload size.</param>
        /// <param name="payloadSize">The payload size.</param>
        /// <param name="useTime">Whether to use time.</param>
        /// <param name="time">The time.</param>
        /// <param name="maxIdleTime">The max idle time for the device to respond.</param>
        /// <param name="requestFactory">The Http Web request factory to be used.</param>
        /// <param name="callback">The callback to be used. This executer's callback is instance passed in.</param>
        public WebBrowser(
            SessionContext<HttpGetSettings> sessionContext,
            int numberOfThreads,
            LocalIPAddresses localIpAddress,
            bool usePayloadSize,
            FileSize payloadSize,
            bool useTime,
            TimeSpan time,
            TimeSpan maxIdleTime,
            IHttpWebRequestFactory requestFactory,
            IExecuterCallback callback,
            ServiceType serviceType = ServiceType.Http)
        {
            this.numberOfThreads = numberOfThreads;
            this.usePayloadSize = usePayloadSize;
            this.payloadSize = payloadSize;
            this.useTime = useTime;
            this.time = time;

            // Every assignment to DataReceivedCounter passes through DataReceivedFromServer, which
            // enforces the payload limit.
            DataReceived += DataReceivedFromServer;
            // The queue is filled below with every worker, so the whole pool starts idle.
            this.workerThreads = new Queue<HttpWorkerThread>(numberOfThreads);

            // Each handler and the bind callback are created on the first loop pass and then
            // shared by every worker.
            BindIPEndPoint bindIp = null;
            Action<Uri> bindingReferenceFoundHandler = null;
            RunWorkerCompletedEventHandler bindingRunWorkerCompletedHandler = null;
            // Separate lock shared by all workers' DataTransferred handlers, so OnDataTransferred
            // runs for one worker at a time without taking syncRoot.
            object syncRootInClosure = new object();
            this.maxIdleTime = maxIdleTime;
            this.serviceType = serviceType;

            Tracer.Write(
                TraceCategory.WebBrowserRequestProcessing, TraceEventType.Verbose,
                "Creating thread pool for session {0} with {1} threads, using NIC {2}.",
                sessionContext.SessionIdentity, numberOfThreads, localIpAddress);

            for (int i = 0; i < numberOfThreads; ++i)
            {
                // NOTE: Disposal of this instance is handled below.
                HttpWorkerThread current = null;
                // The request factory is handed to each worker unchanged.
                var bindingReferenceFound = requestFactory;
                if (bindIp == null)
                {
                    // The lambda captures this, so BindIPEndPointCallback reads localIPAddress and
                    // callback when it is invoked, after the constructor has assigned them below.
                    bindIp = (point, receivedEndPoint, retryCount) => this.BindIPEndPointCallback(sessionContext.SessionIdentity, point, receivedEndPoint, retryCount);
                }
                current = new HttpWorkerThread(bindingReferenceFound, bindIp, sessionContext, callback);

                try
                {
                    if (bindingReferenceFoundHandler == null)
                    {
                        // Reference events from any worker funnel into OnReferenceFound with the
                        // session context captured here.
                        bindingReferenceFoundHandler = uri => this.OnReferenceFound(sessionContext, uri);
                    }
                    current.ReferenceFound += bindingReferenceFoundHandler;
                    if (bindingRunWorkerCompletedHandler == null)
                    {
                        // Completion events from any worker funnel into OnRunWorkerCompleted,
                        // which receives the finishing worker as sender.
                        bindingRunWorkerCompletedHandler = (sender, args) => this.OnRunWorkerCompleted(sessionContext, sender, args);
                    }
                    current.RunWorkerCompleted += bindingRunWorkerCompletedHandler;
                    // Each worker gets its own handler, but all of them lock the same
                    // syncRootInClosure object.
                    current.DataTransferred += bytesReceived => { lock (syncRootInClosure) { this.OnDataTransferred(bytesReceived); } };

                    // Combines this worker's Abort into the aborting delegate, so a single Abort
                    // or EndSession call reaches the whole pool.
                    this.Aborting += current.Abort;
                }
                catch (Exception)
                {
                    // The worker being built is not in workerThreads yet, so the class's Dispose
                    // would never reach it; it is disposed here before the exception is rethrown.
                    current.Dispose();
                    throw;
                }

                this.workerThreads.Enqueue(current);
            }

            this.localIPAddress = localIpAddress;
            this.callback = callback;
        }

        /// <summary>
        /// Sets the list of active proxies.
        ///
        /// This must be called before <see cref="GetWebPage"/> for the thread pool to route
        /// reference downloads through the right proxy.
        /// 
        /// This must also be called if the session is proxy based (since no route entries will be
        /// created in that case).
        /// </summary>
        /// <param name="proxyAddress">The IP address identifying the proxy.</param>
        /// <param name="proxyPort">The IP port identifying the proxy port.</param>
        public void SetProxy(IPAddress proxyAddress, IPPort proxyPort)
        {
            // Setting useProxy makes GetWebPage skip resolving the main server and makes
            // BindIPEndPointCallback add no routes, so it takes effect only if called before
            // GetWebPage.
            lock (this.syncRoot)
            {
                this.useProxy = true;
                foreach (HttpWorkerThread workerThread in this.workerThreads)
                {
                    workerThread.SetProxy(proxyAddress, proxyPort);
                }
            }
        }

        /// <summary>
        /// Gets the web page.
        /// 
        /// This will block until the page is downloaded, or an error occurs.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="url">The URL.</param>
        /// <returns>
        /// True if the page downloaded successfully, false if an error occurred.
        /// </returns>
        public bool GetWebPage(SessionContext<HttpGetSettings> sessionContext, Uri url)
        {
            // Queued before StartDownloading runs below, so the first worker started takes this
            // URL.
            this.urlQueue.Enqueue(url);

            // Errors now count as main page errors until the first worker completion clears this
            // flag.
            this.isMaingPage = true;
            this.mainServer = new NetworkAddress(url.Host);

            IPAddress mainServerIPAddress = null;
            if (!this.useProxy)
            {
                // Without a proxy the main server is resolved and placed in referencedWebServers
                // first, so BindIPEndPointCallback finds it present and adds no route for it.
                mainServerIPAddress = this.callback.TryResolveOrReportError2(sessionContext, mainServer);
                this.referencedWebServers.Add(mainServerIPAddress, null);
            }

            this.StartDownloading(sessionContext);

            Tracer.Write(
                TraceCategory.WebBrowserRequestProcessing, TraceEventType.Information,
                "Awaiting worker threads completion...");
            if (this.done != null)
            {
                // Blocks the caller until StartDownloading signals completion; after Abort or
                // EndSession this happens once the running workers have completed and returned to
                // the pool.
                this.done.WaitOne();
            }

            Tracer.Write(
                TraceCategory.WebBrowserRequestProcessing, TraceEventType.Information,
                "Worker threads completed...");

            // Proxies use the same remote address for any HTTP session, so we cannot delete the route here.
            if (!this.useProxy && mainServerIPAddress != null)
            {
                // The main server never got a route from BindIPEndPointCallback, so it is removed
                // first and the loop below deletes only routes that callback added.
                this.referencedWebServers.Remove(mainServerIPAddress);
            }

            foreach (IPAddress serverIP in this.referencedWebServers.Keys)
            {
                this.callback.DeleteRoute(serverIP);
            }

            // Releases every port CreatePort registered while this page was downloading.
            this.callback.UnregisterPorts(this.portEntries);

            bool noErrors;
            // Success means either no cancel at all or a cancel coming from EndSession: reaching
            // the payload limit sets both flags and returns true, while a main page error or Abort
            // sets only isCanceled and returns false.
            lock (this.syncRoot)
            {
                // If the session was ended by user, regadless of any error,
                // we'll use that instead.
                noErrors = this.sessionEndedByUser || !this.isCanceled;
            }

            return noErrors;
        }

        /// <summary>
        /// Aborts whatever is currently being downloaded.
        /// </summary>
        public void Abort()
        {
            // Under syncRoot, so no worker completion can start a new download between clearing
            // the queue and aborting the workers; StartDownloading also refuses to start anything
            // once isCanceled is set.
            lock (this.syncRoot)
            {
                this.isCanceled = true;
                this.urlQueue.Clear();
                this.aborting();
            }
        }

        /// <summary>
        /// Gets the number of successfully downloaded bytes.
        /// </summary>
        public uint DataReceivedCounter
        {
            get
            {
                return this.dataReceived;
            }

            // Every assignment raises DataReceived with the new total, which runs
            // DataReceivedFromServer while it is subscribed.
            internal set
            {
                this.dataReceived = value;
                this.DataReceived(this.dataReceived);
            }
        }

        /// <summary>
        /// Ends the session at the current time once the counter exceeds the payload size, and only
        /// when usePayloadSize is set; a value equal to the size does not end it.
        /// </summary>
        public void DataReceivedFromServer(uint data)
        {
            if (this.usePayloadSize && (data > this.payloadSize.Size))
            {
                this.EndSession(UtcTime.Now);
            }
        }

        /// <summary>
        /// Starts the session-length timer, counting from the first content packet rather than from
        /// this call: with time at 10 s and a call 3 s after that packet, the interval becomes 7000
        /// ms. If the packet is already older than the interval, the interval is left unchanged.
        /// </summary>
        public void StartSessionTimer(UtcTime firstContentPacketTime)
        {
            if (this.useTime)
            {
                // Created once; its Elapsed handler ends the session at the timer's signal time
                // converted to UTC.
                if (this.sessionTimer == null)
                {
                    this.sessionTimer = new System.Timers.Timer(this.time.TotalMilliseconds);
                    this.sessionTimer.Elapsed += (object sender, ElapsedEventArgs args) =>
                    {
                        this.EndSession(new UtcTime(args.SignalTime.ToUniversalTime()));
                    };
                }

                TimeSpan timeDifference = UtcTime.Now - firstContentPacketTime;
                double timeElapsed = timeDifference.TotalMilliseconds;
                if (sessionTimer.Interval > timeElapsed)
                {
                    sessionTimer.Interval = sessionTimer.Interval - (timeElapsed);
                }

                // Elapsed is handled off the caller's thread, and EndSession takes syncRoot before
                // changing any state.
                sessionTimer.Enabled = true;
                sessionTimer.Start();
                // Stored so EndSession can measure how long the session actually ran.
                this.firstContentPacketTime = firstContentPacketTime;
            }
        }

        /// <summary>
        /// Returns a copy, so callers cannot change the dictionary the browser keeps filling.
        /// </summary>
        internal Dictionary<Uri, ErrorCause> FailedDownloads
        {
            get
            {
                return new Dictionary<Uri, ErrorCause>(this.failedDownloads);
            }
        }

        #region IDisposable

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Internal worker threads

        /// <summary>
        /// Disposes.
        /// </summary>
        /// <param name="dispose">Whether managed resources are to be disposed.</param>
        private void Dispose(bool dispose)
        {
            // The disposed flag makes repeated calls do nothing; it is set in the finally block,
            // so a throwing worker Dispose still marks the instance as disposed.
            if (!this.disposed)
            {
                try
                {
                    if (dispose)
                    {
                        lock (this.syncRoot)
                        {
                            foreach (HttpWorkerThread w in this.workerThreads)
                            {
                                // Only workers currently in the idle queue are reached here, since
                                // busy workers are dequeued until they complete.
                                w.Dispose();
                            }

                            this.DataReceived -= this.DataReceivedFromServer;

                            if (this.sessionTimer != null)
                            {
                                this.sessionTimer.Dispose();
                                this.sessionTimer = null;
                            }

                            if (this.done != null)
                            {
                                this.done.Dispose();
                                // Setting done to null makes GetWebPage and StartDownloading skip
                                // the event after disposal.
                                this.done = null;
                            }
                        }
                    }
                }
                finally
                {
                    this.disposed = true;
                }
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Runs when a worker finishes: under syncRoot it records the outcome and returns the
        /// worker to the pool, then starts the next download.
        /// </summary>
        private void OnRunWorkerCompleted(
            SessionContext<HttpGetSettings> sessionContext, object sender, RunWorkerCompletedEventArgs e)
        {
            lock (this.syncRoot)
            {
                HttpWorkerThread worker = (HttpWorkerThread)sender;

                // An error arriving after a cancel is dropped without a report.
                if ((e.Error != null) && !this.isCanceled)
                {
                    // While isMaingPage is set, an error on the main page also cancels the run,
                    // since there is nothing further to download.
                    this.ReportError(sessionContext, e.Error, worker.CurrentRequestUri);

                    // If erorr occured on the webpage being tested, there is no point in
                    // continuing i.e. we don't need workerThreads completion on success.
                    if (this.isMaingPage == true)
                    {
                        this.isCanceled = true;
                    }
                }
                else if (!this.isCanceled)
                {
                    // The worker's result, cast to Uri, is recorded once, so progress counts it
                    // and OnReferenceFound no longer queues it.
                    Uri uri = (Uri)e.Result;
                    if (!this.downloadedContent.ContainsKey(uri.ToString()))
                    {
                        this.downloadedContent.Add(uri.ToString(), null);
                    }
                }

                // Only the first completion is treated as the main page; every later error goes to
                // failedDownloads.
                this.isMaingPage = false;
                // A cancelled worker run cancels the whole browser, and this line never sets the
                // flag back to false.
                this.isCanceled = e.Cancelled ? e.Cancelled : this.isCanceled;
                // The worker goes back to the pool before StartDownloading, so it can take the
                // next URL or count toward completion.
                this.workerThreads.Enqueue(worker);
            }

            // Called after the lock is released; StartDownloading takes syncRoot itself.
            this.StartDownloading(sessionContext);
        }

        /// <summary>
        /// Turns a worker exception into an ErrorCause, reports main page errors to the callback
        /// and records the rest in failedDownloads.
        /// </summary>
        private void ReportError(SessionContext<HttpGetSettings> sessionContext, Exception exception, Uri currentUri)
        {
            try
            {
                WebException webException = exception as WebException;
                if (webException != null)
                {
                    Tracer.Write(
                        TraceCategory.WebBrowserRequestProcessing, TraceEventType.Information,
                        "Web exception '{0}' occured.",
                        exception.Message);
                    ErrorCause cause = null;
                    // NameResolutionFailure becomes DnsLookupFailure, ConnectFailure SocketError
                    // and Timeout Timeout; ProtocolError and every other status become
                    // HttpFailure.
                    switch (webException.Status)
                    {
                        case WebExceptionStatus.NameResolutionFailure:
                            cause = new ErrorCause(HttpGetErrorCause.Create(HttpGetErrorType.DnsLookupFailure), webException.Message);
                            break;
                        case WebExceptionStatus.ProtocolError:
                            cause = new ErrorCause(HttpGetErrorCause.Create(HttpGetErrorType.HttpFailure), webException.Message);
                            break;
                        case WebExceptionStatus.ConnectFailure:
                            cause = new ErrorCause(HttpGetErrorCause.Create(HttpGetErrorType.SocketError), webException.Message);
                            break;
                        case WebExceptionStatus.Timeout:
                            cause = new ErrorCause(HttpGetErrorCause.Create(HttpGetErrorType.Timeout), webException.Message);
                            break;
                        default:
                            cause = new ErrorCause(HttpGetErrorCause.Create(HttpGetErrorType.HttpFailure), webException.Message);
                            break;
                    }

                    // Main page errors go to the callback as session errors; errors on referenced
                    // content are only collected.
                    if (this.isMaingPage)
                    {
                        Tracer.Write(
                            TraceCategory.WebBrowserRequestProcessing, TraceEventType.Information,
                            "Main web page error '{0}' occured while retrieving URI '{1}'.",
                            cause.ToString(), currentUri);
                        this.callback.ReportError(sessionContext, cause);
                    }
                    else
                    {
                        Tracer.Write(
                            TraceCategory.WebBrowserRequestProcessing, TraceEventType.Information,
                            "Non-main web page error '{0}' occured while retrieving URI '{1}'.",
                            cause.ToString(), currentUri);
                        // Taking syncRoot again is allowed because Monitor locks are reentrant,
                        // and OnRunWorkerCompleted already holds it when it calls this method.
                        lock (this.syncRoot)
                        {
                            if (!string.IsNullOrEmpty(currentUri.ToString()))
                            {
                                // The first cause recorded for a URI is kept; later errors for it
                                // are ignored.
                                if (!this.failedDownloads.ContainsKey(currentUri))
                                {
                                    this.failedDownloads.Add(currentUri, cause);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Exceptions that are not WebException map to the Unknown error type, with the
                    // same main page and failedDownloads split as above.
                    Tracer.Write(
                        TraceCategory.WebBrowserRequestProcessing, TraceEventType.Warning,
                        "Unknown web exception '{0}' occured while retrieving URI '{1}' - reporting error. Main page? {2}",
                        exception.Message, currentUri, this.isMaingPage);
                    ErrorCause cause = new ErrorCause(
                        HttpGetErrorCause.Create(HttpGetErrorType.Unknown), exception.Message);
                    if (this.isMaingPage)
                    {
                        this.callback.ReportError(sessionContext, cause);
                    }
                    else
                    {
                        lock (this.syncRoot)
                        {
                            if (!this.failedDownloads.ContainsKey(currentUri))
                            {
                                this.failedDownloads.Add(currentUri, cause);
                            }
                        }
                    }
                }
            }
            catch (ServiceExecutionException)
            {
                // Eat the exception if the service is faulted.
            }
            catch (OperationCanceledException)
            {
                // This can happen if we have requested a cancelation and the underlying
                // Service discovers that it is unable to report an error. Just eat the
                // exception and finish up gracefully.
            }
        }

        /// <summary>
        /// Called by workers for each reference found in a page; a URL already in
        /// downloadedContent, compared by its string form, is ignored.
        /// </summary>
        private void OnReferenceFound(SessionContext<HttpGetSettings> sessionContext, Uri url)
        {
            lock (this.syncRoot)
            {
                if (!this.downloadedContent.ContainsKey(url.ToString()))
                {
                    // After a cancel no URL is queued, but StartDownloading still runs so the
                    // completion check can signal done.
                    if (!this.isCanceled)
                    {
                        this.urlQueue.Enqueue(url); 
                    }

                    this.StartDownloading(sessionContext);
                }
            }
        }

        /// <summary>
        /// Each call does at most one thing: signals completion, starts one queued URL on one idle
        /// worker, or nothing when no worker is idle, the queue is empty or the run is cancelled.
        /// </summary>
        private void StartDownloading(SessionContext<HttpGetSettings> sessionContext)
        {
            lock (this.syncRoot)
            {
                // Completion is every worker back in the pool with nothing queued; progress is
                // reported as 100 before done is signaled.
                if ((this.workerThreads.Count == this.numberOfThreads) && (this.urlQueue.Count == 0))
                {
                    this.callback.UpdateProgress(sessionContext, new ProgressReport(100));
                    if (this.done != null)
                    {
                        this.done.Set();
                    }
                }
                else if ((this.workerThreads.Count > 0) && (this.urlQueue.Count > 0) && !this.isCanceled)
                {
                    HttpWorkerThread w = this.workerThreads.Dequeue();

                    Uri url = this.urlQueue.Dequeue();

                    // The URL is escaped after dequeuing, so the worker receives the escaped form.
                    url = UriExtensions.EscapeUri(url);

                    // Progress is downloaded / (queued + downloaded + busy workers), with the
                    // worker just dequeued already counted as busy. For example, with 4 threads, 2
                    // still idle after the dequeue, 5 URLs left in the queue and 3 downloaded: 3 /
                    // (5 + 3 + 2) = 30 percent.
                    double downloadProgress = (double)this.downloadedContent.Count / (double)(this.urlQueue.Count + this.downloadedContent.Count + this.numberOfThreads - this.workerThreads.Count) * 100.0;
                    string message = string.Format(CultureInfo.CurrentCulture, Properties.Resources.DownloadingStringFormat, url);
                    this.callback.UpdateProgress(sessionContext, new ProgressReport((int)downloadProgress, message));

                    Tracer.Write(
                        TraceCategory.WebBrowserRequestProcessing, TraceEventType.Verbose,
                        "Downloading URI '{0}' for session {1}.",
                        sessionContext.SessionIdentity, url.ToString());
                    // The URL is the worker's argument; the Uri it yields comes back through
                    // RunWorkerCompleted and OnRunWorkerCompleted.
                    w.RunWorkerAsync(url);
                }
            }
        }

        /// <summary>
        /// Lock-free add and remove: each pass builds a new combined delegate and retries
        /// CompareExchange until no other thread has replaced aborting in between.
        /// </summary>
        private event Action Aborting
        {
            add
            {
                Action original = this.aborting;
                Action assumed;
                do
                {
                    assumed = original;
                    Action proposed = (Action)Delegate.Combine(assumed, value);
                    original = Interlocked.CompareExchange(ref this.aborting, proposed, assumed);
                }
                while (original != assumed);
            }

            remove
            {
                Action original = this.aborting;
                Action assumed;
                do
                {
                    assumed = original;
                    Action proposed = (Action)Delegate.Remove(assumed, value);
                    original = Interlocked.CompareExchange(ref this.aborting, proposed, assumed);
                }
                while (original != assumed);
            }
        }

        /// <summary>
        /// Reserves one free TCP port on the local address, registers a PortEntry for it with the
        /// callback, and keeps it in portEntries so GetWebPage can unregister it.
        /// </summary>
        private int CreatePort(int sessionIdentity, IPAddress localAddress)
        {
            int localPort = IPPortSelector.GetFreeTcpPorts(1, localAddress)[0];
            PortEntry portEntry = new PortEntry(localPort, System.Net.TransportType.Tcp, this.serviceType, sessionIdentity, true, true, this.maxIdleTime);
            this.portEntries.Add(portEntry);
            this.callback.RegisterPorts(new Collection<PortEntry>() { portEntry });
            return localPort;
        }

        /// <summary>
        /// Bind callback shared by all workers: it picks the local address for the remote server,
        /// allocates and registers a port, adds a route the first time a server is seen without a
        /// proxy, and returns the local endpoint.
        /// </summary>
        private IPEndPoint BindIPEndPointCallback(int sessionIdentity, ServicePoint servicePoint, IPEndPoint remoteEndPoint, int retryCount)
        {
            Tracer.Write(
                TraceCategory.WebBrowserRequestProcessing,
                TraceEventType.Information,
                "Getting an endpoint for connection to {1}, in session {0}.",
                sessionIdentity,
                remoteEndPoint.Address);

            IPEndPoint returnEndPoint = null;
            try
            {
                // Locking referencedWebServers serializes bind calls from concurrent workers, so
                // each remote address is added, and routed, once.
                lock (this.referencedWebServers)
                {
                    IPAddress localAddress = this.localIPAddress.GetBindingAddress(remoteEndPoint.Address);
                    int localPort = this.CreatePort(sessionIdentity, localAddress);

                    if (this.useProxy == false &&
                        this.referencedWebServers.ContainsKey(remoteEndPoint.Address) == false)
                    {
                        this.referencedWebServers.Add(remoteEndPoint.Address, null);

                        Tracer.Write(
                            TraceCategory.WebBrowserRequestProcessing,
                            TraceEventType.Information,
                            "Adding a route for the session {0}, to the destination {1}.",
                            sessionIdentity,
                            remoteEndPoint.Address);
                        this.callback.AddRoute(remoteEndPoint.Address);
                    }

                    // A port is created and registered even when null is returned; retry count 4
                    // still yields an endpoint, while 5 yields null.
                    if (retryCount < MaxBindIPEndPointRetries)
                    {
                        returnEndPoint = new IPEndPoint(localAddress, localPort);
                    }
                }

                Tracer.Write(
                    TraceCategory.WebBrowserRequestProcessing,
                    TraceEventType.Information,
                    "Returning an endpoint for the session {0}, with the value {1}, for the destination {2}.",
                    sessionIdentity,
                    returnEndPoint == null ? "null" : returnEndPoint.ToString(),
                    remoteEndPoint.Address);
            }
            catch (Exception e)
            {
                // The error is traced and rethrown, so the worker's connection attempt sees the
                // exception.
                Tracer.Write(
                    TraceCategory.WebBrowserRequestProcessing,
                    TraceEventType.Critical,
                    "Received an error {0}, for the session {1}.",
                    sessionIdentity,
                    e.ToString());
                Tracer.Write(
                    TraceCategory.WebBrowserRequestProcessing,
                    TraceEventType.Critical,
                    "Returning an endpoint for the session {0}, with the value {1}, for the destination {2}.",
                    sessionIdentity,
                    returnEndPoint == null ? "null" : returnEndPoint.ToString(),
                    remoteEndPoint.Address);
                throw;
            }

            return returnEndPoint;
        }

        /// <summary>
        /// Ends the session: reports the end time to the callback, marks the session as ended by
        /// user and cancelled, clears the queue and aborts every worker.
        /// </summary>
        private void EndSession(UtcTime sessionEndTime)
        {
            lock (this.syncRoot)
            {
                // When the session ended before the configured time, the reported end is moved to
                // firstContentPacketTime plus time. For example, with time at 10 s and the end 4 s
                // after the first packet, 6 s are added, so the reported end is 10 s after that
                // packet.
                if (this.useTime && this.sessionTimer != null)
                {
                    this.sessionTimer.Stop();
                    this.sessionTimer.Enabled = false;
                    TimeSpan timeDifference = sessionEndTime - this.firstContentPacketTime;
                    if (timeDifference < this.time)
                    {
                        sessionEndTime = sessionEndTime.Add(this.time.Subtract(timeDifference));
                    }
                }
                this.callback.SessionEnd(sessionEndTime);
                // Both flags together make GetWebPage return true even though downloads were
                // stopped.
                this.sessionEndedByUser = true;
                this.isCanceled = true;
                this.urlQueue.Clear();
                // Runs under syncRoot, so no completion can start a download from the emptied
                // queue while the workers abort.
                this.aborting();
            }
        }

        #endregion
    }
}
