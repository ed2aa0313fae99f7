/*
 * Runs one HTTP GET measurement by creating a WebBrowser inside a freshly created AppDomain and
 * collecting its transfer size and time into an HttpGetSessionResult. Start builds the domain,
 * subscribes to equipment monitor messages, and drives the browser inside the base class Execute
 * callback. Once the try block is entered, the finally block removes DNS routes, unsubscribes,
 * disposes the browser and unloads the domain. The Internal methods wrap session and mediator
 * operations for other callers, such as the remoting helper, which is built around this session
 * and handed to the browser. OnDataObjectMessage feeds packet times and received byte counts back
 * into the shared counters and the browser.
 */
namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// Session object for HTTPGET
    /// </summary>
    [Serializable]
    public class HttpGetExecuterSession : HttpExecuterBaseSession<HttpGetSettings, HttpGetSessionResult>
    {
        /// <summary>
        /// The Web browser
        /// </summary>
        [NonSerialized]
        private WebBrowser webBrowser;

        /// <summary>
        /// The number of simultaneously active browser "threads" to use.
        /// </summary>
        private int numberOfThreads;

        /// <summary>
        /// Determines which type of service that should be reported.
        /// </summary>
        private ServiceType serviceType;

        /// <summary>
        /// Reference to the remoting helper
        /// </summary>
        private readonly HttpGetExecuterRemotingHelper remotingHelper;

        /// <summary>
        /// Passed unchanged into the WebBrowser constructor arguments; the constructor rejects
        /// null.
        /// </summary>
        private readonly IHttpWebRequestFactory requestFactory;

        /// <summary>
        /// Static, so one lock is shared by every session in the process; it serializes AppDomain
        /// creation and the cross-domain WebBrowser instantiation.
        /// </summary>
        private static readonly object syncRoot = new object();

        /// <summary>
        /// serviceType stays Unknown until Start chooses it. The remoting helper is built before
        /// the null check, so a null factory throws after the helper already exists.
        /// </summary>
        public HttpGetExecuterSession(SessionContext<HttpGetSettings> sessionContext, BaseDataExecuter<HttpGetSettings, HttpGetSessionResult> executer, IHttpWebRequestFactory requestFactory)
            : base(sessionContext, executer)
        {
            serviceType = ServiceType.Unknown;
            remotingHelper = new HttpGetExecuterRemotingHelper(this);

            if (requestFactory == null)
            {
                throw new ArgumentNullException("requestFactory");
            }

            this.requestFactory = requestFactory;
        }

        /// <summary>
        /// Start the session
        /// </summary>
        public override HttpGetSessionResult Start()
        {
            // The URL is lowercased before the prefix test, so a mixed-case URL starting with the
            // same prefix also reports GoogleHttpGet; every other URL reports HttpGet.
            serviceType = SessionContext.Settings.Url.ToLower().StartsWith("http://www.google.se/gen_204") ? ServiceType.GoogleHttpGet : ServiceType.HttpGet;
            numberOfThreads = SessionContext.Settings.ClientThreads;

            // Zero or negative settings, for example 0 or -3, fall back to 2 threads; positive
            // values pass through unchanged.
            if (numberOfThreads <= 0)
            {
                Tracer.Write(TraceCategory.HttpGetExecuter, TraceEventType.Debug, "Invalid number of client threads, setting the number of client threads to 2");
                numberOfThreads = 2;
            }

            AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
            // Points the new domain at the directory of the executing assembly, so assembly
            // loading in that domain starts from the same folder.
            setup.ApplicationBase = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

            // An application name is added only when none is set; the Guid suffix makes it unique
            // per session.
            if (null == setup.ApplicationName)
            {
                setup.ApplicationName = "eniPress.Calmessser" + Guid.NewGuid();
            }

            setup.DynamicBase = setup.ApplicationBase;

            AppDomain appDomain;
            lock (syncRoot)
            {
                // The Guid suffix keeps friendly names distinct when several sessions create
                // domains at the same time.
                appDomain = AppDomain.CreateDomain("NORRIRA.Equipment.Data.HttpGetExecuter" + Guid.NewGuid(), null, setup);
            }

            Tracer.Write(TraceCategory.HttpGetExecuter, TraceEventType.Debug, "Data service session '{0}' Creating client: ({1})", SessionContext.SessionIdentity, appDomain.FriendlyName);
            // With a proxy the proxy address is the one handed to Execute; without one it is the
            // host part of InternalUrl.
            NetworkAddress destinationNetworkAddress = SessionContext.Settings.UseProxy ? SessionContext.Settings.ProxyAddress : new NetworkAddress(SessionContext.Settings.InternalUrl.Host);

            HttpGetSessionResult result = null;

            try
            {
                // Execute supplies the local addresses, the destination IP and a helper to this
                // callback, and its return value becomes result. When GetWebPage returns false,
                // the callback returns null and Start returns null.
                result = Execute(destinationNetworkAddress, (localIPAddresses, destinationIPAddress, helper) =>
                {
                    Mediator.AddDnsServerRoutes();

                    HttpGetSessionResult sessionResult = null;

                    // The subscription is made before the browser starts downloading, so marker
                    // and size messages sent during the download reach OnDataObjectMessage.
                    EquipmentMonitor.Subscribe(ChannelCategory.Data, new List<MessageIdentity>{ MessageIdentity.DataServicesKpiMarkerMessage, MessageIdentity.HttpHeadMessage, MessageIdentity.HttpGetMessage }, OnDataObjectMessage);

                    // CreateInstanceAndUnwrap picks the WebBrowser constructor by these argument
                    // types and this order, so reordering or dropping an entry stops the
                    // constructor from binding.
                    object[] args = new object[]
                    {
                        SessionContext,
                        numberOfThreads,
                        localIPAddresses,
                        SessionContext.Settings.UsePayloadSize,
                        SessionContext.Settings.PayloadSize,
                        SessionContext.Settings.UseTime,
                        SessionContext.Settings.Time,
                        SessionContext.Settings.MaxIdleTime,
                        requestFactory,
                        remotingHelper,
                        serviceType
                    };

                    Tracer.Write(TraceCategory.HttpGetExecuter, TraceEventType.Debug, "Data service session {0} creating instance connecting to the QMAKE Proxy Server within AppDomain {1}.", SessionContext.SessionIdentity, appDomain.FriendlyName);
                    lock (syncRoot)
                    {
                        // NonPublic is included in the binding flags, so a non-public constructor
                        // can also match the args array.
                        webBrowser = (WebBrowser)appDomain.CreateInstanceAndUnwrap(typeof(WebBrowser).Assembly.FullName, typeof(WebBrowser).FullName, false, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.CreateInstance, null, args, null, null);
                    }

                    if (SessionContext.Settings.UseProxy)
                    {
                        // The proxy is set only when UseProxy is on, using the destination IP that
                        // Execute resolved from the proxy address.
                        webBrowser.SetProxy(destinationIPAddress, SessionContext.Settings.ProxyPort);
                    }

                    // Lets a session abort stop the browser while GetWebPage is still running.
                    SessionContext.RegisterAbortHandler(() =>
                    {
                        webBrowser.Abort();
                    });

                    Tracer.Write(TraceCategory.HttpGetExecuter, TraceEventType.Debug, "Data service session {0} waiting for first packet.", SessionContext.SessionIdentity);
                    if (webBrowser.GetWebPage(SessionContext, SessionContext.Settings.InternalUrl))
                    {
                        // Finish is triggered first, then ThrowIfCancelledOrFailed and CheckError
                        // run, so a cancelled or failed session surfaces as an exception instead
                        // of a result.
                        TriggerServiceFinish(UtcTime.Now, SessionContext.Settings.UseTime);
                        SessionContext.ThrowIfCancelledOrFailed();

                        CheckError();

                        // Waits at most LastPacketWaitTime for OnDataObjectMessage to set the
                        // event; a timeout is not treated as an error and the result uses whatever
                        // counters exist.
                        LastPacketReceived.WaitOne(LastPacketWaitTime);

                        Dictionary<Uri, ErrorCause> failedDownloads = webBrowser.FailedDownloads;
                        // PayloadDataCounter holds the last size reported by an HttpGetMessage or
                        // copied in OnPeriodicReport.
                        FileSize dataSize = new FileSize(PayloadDataCounter);

                        sessionResult = new HttpGetSessionResult(new Transfer(dataSize, TransferTime), SessionContext.Settings.InternalUrl, failedDownloads);
                    }

                    return sessionResult;
                });
            }
            finally
            {
                Mediator.DeleteDnsServerRoutes();
                // Unsubscribing before webBrowser is set to null keeps OnDataObjectMessage from
                // dereferencing a browser that has been cleared.
                EquipmentMonitor.Unsubscribe(OnDataObjectMessage);
                if (null != webBrowser)
                {
                    Tracer.Write(TraceCategory.HttpGetExecuter, TraceEventType.Debug, "Data service session '{0}' stopping remote WebBrowser.", SessionContext.SessionIdentity);
                    webBrowser.Dispose();
                    webBrowser = null;
                }

                try
                {
                    Tracer.Write(TraceCategory.HttpGetExecuter, TraceEventType.Debug, "Data service session '{0}' shutting down AppDomain.", SessionContext.SessionIdentity);
                    // An unload failure is only traced and not rethrown, so the result gathered
                    // earlier is still returned.
                    AppDomain.Unload(appDomain);
                    appDomain = null;
                }
                catch (CannotUnloadAppDomainException e)
                {
                    Tracer.Write(TraceCategory.HttpGetExecuter, TraceEventType.Critical, "Failed unload application domain: {0}, {1}, {2}", appDomain.FriendlyName, e.Message, e.StackTrace);
                }
            }

            return result;
        }

        internal void InternalUpdateProgress(SessionContext<HttpGetSettings> sessionContext, ProgressReport progress)
        {
            // Forwards the report to the given context, not necessarily to this session's own
            // SessionContext.
            sessionContext.ReportProgress(progress);
        }

        internal void InternalReportError(SessionContext<HttpGetSettings> sessionContext, ErrorCause error)
        {
            try
            {
                // ReportErrorAndThrow throws after reporting; the service execution and
                // cancellation exceptions are swallowed so the caller continues, while any other
                // exception type still propagates.
                ReportErrorAndThrow(error);
            }
            catch (ServiceExecutionException)
            {
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Traces whether Mediator is null, then rethrows the original exception unchanged; the
        /// other route and port wrappers below follow the same pattern.
        /// </summary>
        internal void InternalRegisterPorts(ICollection<PortEntry> portEntries)
        {
            try
            {
                Mediator.TriggerRegisterPorts(portEntries);
            }
            catch(Exception e)
            {
                Tracer.Write(TraceCategory.HttpGetExecuter, TraceEventType.Debug, "Failed to register ports, {0}", (Mediator == null) ? "null equipment manager, unexpected" : "Mediator refer to equipment manager");
                Tracer.Write(TraceCategory.HttpGetExecuter, TraceEventType.Debug, "Failed to register ports exception, {0}", e.ToString());
                throw;
            }
        }

        internal void InternalUnregisterPorts(ICollection<PortEntry> portEntries)
        {
            try
            {
                Mediator.TriggerUnregisterPorts(portEntries);
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.HttpGetExecuter, TraceEventType.Debug, "Failed to unregister ports, {0}", (Mediator == null) ? "null equipment manager, unexpected" : "Mediator refer to equipment manager");
                Tracer.Write(TraceCategory.HttpGetExecuter, TraceEventType.Debug, "Failed to unregister ports exception, {0}", e.ToString());
                throw;
            }
        }

        internal IPAddress InternalTryResolveOrReportError(SessionContext<HttpGetSettings> sessionContext, NetworkAddress address)
        {
            // Delegates to the base method, using the session identity from the context it is
            // given.
            return TryResolveOrReportError(address, sessionContext.SessionIdentity);
        }

        internal void InternalAddRoute(IPAddress destination)
        {
            try
            {
                Mediator.AddRoute(destination);
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.HttpGetExecuter, TraceEventType.Debug, "Failed to add route, {0}", (Mediator == null) ? "null equipment manager, unexpected" : "Mediator refer to equipment manager");
                Tracer.Write(TraceCategory.HttpGetExecuter, TraceEventType.Debug, "Failed to add route exception, {0}", e.ToString());
                throw;
            }
        }

        internal void InternalDeleteRoute(IPAddress destination)
        {
            try
            {
                Mediator.DeleteRoute(destination);
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.HttpGetExecuter, TraceEventType.Debug, "Failed to delete route, {0}", (Mediator == null) ? "null equipment manager, unexpected" : "Mediator refer to equipment manager");
                Tracer.Write(TraceCategory.HttpGetExecuter, TraceEventType.Debug, "Failed to delete route exception, {0}", e.ToString());
                throw;
            }
        }

        internal void InternalSessionEnd(UtcTime sessionEndTime)
        {
            // The flag is set before TriggerServiceFinish, so the finish is recorded as stopped by
            // the user setting and ended at the given time.
            StoppedByUserSetting = true;
            TriggerServiceFinish(sessionEndTime, SessionContext.Settings.UseTime);
        }

        /// <summary>
        /// Periodic Report is called from BaseDataExecuter
        /// </summary>
        /// <param name="dataSessionResultHelper">Instance of DataSessionResultHelper</param>
        protected override void OnPeriodicReport(DataSessionResultHelper dataSessionResultHelper)
        {
            // The counter is pulled from the browser only while one exists; a failing call, for
            // example on a browser that is being disposed, is only traced.
            if (webBrowser != null)
            {
                try
                {
                    dataSessionResultHelper.PayloadDataCounter = webBrowser.DataReceivedCounter;
                }
                catch (Exception e)
                {
                    Trace(TraceEventType.Debug, "Failed get payload data counter", e.ToString());
                }
            }

            // The counter is updated for every URI type, but a progress text such as "1024 bytes"
            // is reported only for GivenUri.
            if (SessionContext.Settings.UriType != UriType.GivenUri)
            {
                return;
            }

            SessionContext.ReportProgress(new ProgressReport(string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0} bytes", dataSessionResultHelper.PayloadDataCounter)));
        }

        protected override void OnReportError(ErrorCause error)
        {
            // Errors from this session are reported as HttpGetErrorFrame.
            ReportError<HttpGetErrorFrame>(error);
        }

        /// <summary>
        /// Messages are dispatched by runtime type, and each branch ignores messages whose session
        /// identity differs from this session's.
        /// </summary>
        private void OnDataObjectMessage(Message msg)
        {
            DataServicesKpiMarkerMessage dataServicesKpiMarkerMessage = msg as DataServicesKpiMarkerMessage;
            if (null != dataServicesKpiMarkerMessage)
            {
                if (dataServicesKpiMarkerMessage.SessionIdentity != SessionContext.SessionIdentity)
                {
                    return;
                }

                if (dataServicesKpiMarkerMessage.KpiMarker == DataServicesKpiMarker.FirstPacketReceived)
                {
                    // The first packet starts the browser's session timer with the marker's time
                    // and records FirstPacketTime.
                    webBrowser.StartSessionTimer(dataServicesKpiMarkerMessage.UtcTime);
                    FirstPacketTime = dataServicesKpiMarkerMessage.UtcTime;
                }

                return;
            }

            LastPacketTimeMessage lastPacketTimeMessage = msg as LastPacketTimeMessage;
            if (null != lastPacketTimeMessage)
            {
                if (lastPacketTimeMessage.SessionIdentity != SessionContext.SessionIdentity)
                {
                    return;
                }

                LastPacketTime = lastPacketTimeMessage.UtcTime;
                // Releases the wait on LastPacketReceived in Start.
                LastPacketReceived.Set();
                return;
            }

            // Any message that is neither a KPI marker nor a last packet message is handled as an
            // HttpGetMessage.
            HttpGetMessage httpGetMessage = (HttpGetMessage)msg;
            if (httpGetMessage.SessionIdentity != SessionContext.SessionIdentity)
            {
                return;
            }

            if (httpGetMessage.Received.IsValid)
            {
                // Size is cast to uint and overwrites both counters instead of adding to them, so
                // each message carries the running total; for example, messages of 500 and then
                // 1200 leave both counters at 1200.
                webBrowser.DataReceivedCounter = (uint)httpGetMessage.Received.Size;
                PayloadDataCounter = (uint)httpGetMessage.Received.Size;
            }
        }
    }
}
