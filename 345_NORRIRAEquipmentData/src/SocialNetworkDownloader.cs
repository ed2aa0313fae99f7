namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

    /// <summary>
    /// Downloads a social network page the way the HTTP executer's WebBrowser downloads a web page (written from
    /// SocialNetworkExecuterSession, its caller, which creates it in an application domain of its own): the page's
    /// content, already fetched, is parsed by a worker thread, and every reference it holds is fetched after it, one at a
    /// time; the bytes received are reported as they arrive. It stops when every reference is fetched, when it is
    /// aborted, or when the session's time or idle time is used up.
    /// </summary>
    internal sealed class SocialNetworkDownloader : MarshalByRefObject, IDisposable
    {
        public delegate void DataReceivedHandler(uint bytesReceived);

        private readonly object syncRoot = new object();
        private readonly Queue<Uri> references = new Queue<Uri>();
        private readonly List<string> downloadedUrls = new List<string>();
        private readonly Dictionary<Uri, ErrorCause> failedDownloads = new Dictionary<Uri, ErrorCause>();
        private readonly AutoResetEvent workerDone = new AutoResetEvent(false);
        private readonly LocalIPAddresses localIpAddresses;
        private readonly bool useTime;
        private readonly TimeSpan maxUsedTime;
        private readonly TimeSpan maxIdleTime;
        private readonly SocialNetworkExecuterRemotingHelper remotingHelper;
        private readonly SocialNetworkWorkerThread worker;
        private volatile bool aborted;
        private DateTime lastActivity;

        public SocialNetworkDownloader(SessionContext<SocialNetworkSettings> sessionContext, LocalIPAddresses localIpAddresses, bool useTime,
            TimeSpan maxUsedTime, TimeSpan maxIdleTime, IHttpWebRequestFactory requestFactory, SocialNetworkExecuterRemotingHelper remotingHelper)
        {
            this.localIpAddresses = localIpAddresses;
            this.useTime = useTime;
            this.maxUsedTime = maxUsedTime;
            this.maxIdleTime = maxIdleTime;
            this.remotingHelper = remotingHelper;
            worker = new SocialNetworkWorkerThread(requestFactory, BindIPEndPointCallback);
            worker.ReferenceFound += uri => { lock (syncRoot) { references.Enqueue(uri); } };
            worker.DataTransferred += bytesReceived =>
            {
                lastActivity = DateTime.UtcNow;
                var handler = DataReceived;
                if (handler != null) handler(bytesReceived);
            };
            worker.RunWorkerCompleted += OnWorkerCompleted;
        }

        public event DataReceivedHandler DataReceived;

        /// <summary>The addresses fetched without error.</summary>
        public IEnumerable<string> DownloadedUrls
        {
            get { lock (syncRoot) { return downloadedUrls.ToList(); } }
        }

        /// <summary>The addresses that could not be fetched, with their errors.</summary>
        public Dictionary<Uri, ErrorCause> FailedDownloads
        {
            get { lock (syncRoot) { return new Dictionary<Uri, ErrorCause>(failedDownloads); } }
        }

        public void SetProxy(IPAddress proxyAddress, IPPort proxyPort)
        {
            worker.SetProxy(proxyAddress, proxyPort);
        }

        public void Abort()
        {
            aborted = true;
            worker.Abort();
            workerDone.Set();
        }

        /// <summary>
        /// Parses the page (its text, its address and its encoding) and fetches what it references; relative references
        /// are taken against <paramref name="baseUrl"/>. Gives whether the page was gone through without being aborted.
        /// </summary>
        public bool GetPageContent(SessionContext<SocialNetworkSettings> sessionContext, Tuple<string, string, Encoding> pageInfo, Uri baseUrl)
        {
            var started = DateTime.UtcNow;
            lastActivity = started;
            if (!Run(pageInfo)) return false;

            while (!aborted)
            {
                Uri next;
                lock (syncRoot)
                {
                    if (references.Count == 0) break;
                    next = references.Dequeue();
                }

                if (!next.IsAbsoluteUri && baseUrl != null && baseUrl.IsAbsoluteUri)
                    next = new Uri(baseUrl, next);
                if (useTime && DateTime.UtcNow - started > maxUsedTime) break;
                if (!Run(next)) break;
            }

            return !aborted;
        }

        public void Dispose()
        {
            Abort();
            worker.Dispose();
            workerDone.Dispose();
        }

        // Runs the worker on one argument and waits for it, giving up when it stays idle too long.
        private bool Run(object argument)
        {
            worker.RunWorkerAsync(argument);
            while (!workerDone.WaitOne(500))
            {
                if (aborted) return false;
                if (DateTime.UtcNow - lastActivity > maxIdleTime)
                {
                    Tracer.Write(TraceCategory.SocialNetwork, TraceEventType.Warning, "SocialNetworkDownloader -- idle for {0}, aborting.", maxIdleTime);
                    worker.Abort();
                    workerDone.WaitOne();
                    return false;
                }
            }
            return !aborted;
        }

        private void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lock (syncRoot)
            {
                var uri = worker.CurrentRequestUri;
                if (e.Error != null)
                {
                    if (uri != null && !failedDownloads.ContainsKey(uri))
                        failedDownloads.Add(uri, new ErrorCause(ErrorCauseIdentity.SocialNetworkFailure, e.Error.Message));
                }
                else if (e.Result is Uri)
                {
                    downloadedUrls.Add(((Uri)e.Result).ToString());
                }
            }
            workerDone.Set();
        }

        // Binds each connection to the local address that reaches the server, and routes the server over it.
        private IPEndPoint BindIPEndPointCallback(ServicePoint servicePoint, IPEndPoint remoteEndPoint, int retryCount)
        {
            var localAddress = localIpAddresses.GetBindingAddress(remoteEndPoint.Address);
            if (localAddress == null || retryCount > 5) return null;
            remotingHelper.AddRoute(remoteEndPoint.Address);
            return new IPEndPoint(localAddress, 0);
        }
    }
}
