/*
 * Runs one TCP streaming measurement session. It prepares the browser, sends traffic through a
 * Winsock hook bound to preallocated TCP ports, plays the stream through a streaming client and
 * turns quality-measurement events into media-, network-, player- and video-centric frames. The
 * constructor creates the streaming client and the quality measurement and wires their events, and
 * Start's finally block unwires and disposes exactly those objects. While streaming, sample events
 * pass through OnSampleResultReceived into OnVqmonResultReceived, which stores the latest sample
 * in SampleResult, and state events pass into OnServiceCentricResultReceived. Start builds its
 * return value from the last stored sample, and the winsockHookParameters field, filled by
 * CreatePort, holds the port entries that Start unregisters at the end. Error paths go through
 * ReportErrorAndThrow, mostly with a connection error cause.
 */
namespace NORRIRA.Equipment.Data.Streaming
{
    using System;
    using Duration = NORRIRA.Business.Duration;
    using NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Enums;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Equipment.Data.Streaming.StreamingClient;
    using NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement;
    using NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon;
    using NORRIRA.Equipment.Data.WinsockHook;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using NORRIRA.ServiceModel;
    using NORRIRA.Core.Trace;
    using NORRIRA.VqmonWrapper.Mixed;

    /// <summary>
    /// Represents the TcpYoukuExecuterSession class
    /// </summary>
    [Serializable]
    public class TcpYoukuExecuterSession : StreamingExecuterBaseSession
    {
        /// <summary>
        /// The hook client factory.
        /// </summary>
        private IWinsockHookClientFactory hookClientFactory;

        /// <summary>
        /// The hook client.
        /// </summary>
        private IWinsockHookClient hookClient;

        /// <summary>
        /// The winsockhook parameters.
        /// </summary>
        private WinsockHookParameters winsockHookParameters;

        /// <summary>
        /// The internet explorer helper.
        /// </summary>
        private readonly IInternetExplorerBrowserHelper internetExplorerHelper;

        /// <summary>
        /// Starts the session.
        /// </summary>
        /// <returns>
        /// The session service result.
        /// </returns>
        public override StreamingSessionResult Start()
        {
            // Sets up the environment, runs the measurement through the base class Execute and
            // tears everything down in finally, whether the run returned or threw. The browser is
            // registered and its cache cleared before any traffic. The default route is added
            // inside the try so that the finally block removes it on every path out.
            Trace(TraceEventType.Verbose, DataFactoryFrameworkRes.StreamingStarted);
            //// Registering internet explorer
            this.internetExplorerHelper.RegisterInternetExplorer(true);

                //Clearing Cache
                this.ClearCache(this.internetExplorerHelper);

                // With a proxy configured, the address handed to Execute is the proxy itself.
                // Otherwise it is only the host part of the streaming URL, so the scheme, port and
                // path of that URL are not part of the address.
                NetworkAddress streamingAddress = this.SessionContext.Settings.UseProxy
                    ? this.SessionContext.Settings.StreamingProxy
                    : new NetworkAddress(this.SessionContext.Settings.StreamingUrl.Host);
                // Declared outside the try so the value assigned by Execute is still readable
                // after the finally block has run.
                StreamingSessionResult result=null;
            try
                {
                    // Pairs with DeleteDefaultRoute in the finally block.
                    this.Mediator.AddDefaultRouteWithMetric();
                    // Execute calls back with the local address, the destination address and a
                    // helper. Only the helper is used: its Payload and Transfertime make up the
                    // Transfer of the returned result.
                    result = this.Execute(
                    streamingAddress, (localIPAddress, destinationIPAddress, helper) =>
                    {
                        // The same registration message is traced before and after the callback
                        // registration, bracketing it in the log.
                        Trace(
                            TraceEventType.Verbose,
                            DataFactoryFrameworkRes.StreamingProtocolHookRegistered);
                        // Registered before the proxy change and before the hook client exists, so
                        // it is in place before StartStreaming runs.
                        this.RegisterIpFrameCallback();
                        Trace(
                        TraceEventType.Verbose,
                        DataFactoryFrameworkRes
                            .StreamingProtocolHookRegistered);

                        // Setting Proxy
                        this.SetProxy(this.internetExplorerHelper);

                        //// Create the hook client.
                        this.hookClient = this.hookClientFactory.CreateHookClient(
                            this.SessionContext.Tracer, this.SocketReportHandler, 
                            (NetworkAddress address) => this.Mediator.ResolvePerferredIPAddress(address, this.SessionContext.SessionIdentity), 
                            (AddressFamily addrFamily) => this.GetBindingData(addrFamily));

                        ////Binding WinsockHook parameter
                        this.winsockHookParameters = this.winsockHookParameters ?? new WinsockHookParameters(this.Mediator);

                        // By now the hook client exists and holds three callbacks:
                        // SocketReportHandler for its reports, a resolver that asks the Mediator
                        // for this session's preferred IP address of a network address, and
                        // GetBindingData, which allocates fresh TCP ports for an address family.
                        // winsockHookParameters is created only if it is absent, so port entries
                        // that CreatePort has already recorded stay in it for the finally block.
                        Trace(TraceEventType.Verbose, DataFactoryFrameworkRes.StreamingEstablished);

                        // StartStreaming gets the session's parameter object and the hook client.
                        // After it returns, the session reads only SampleResult, which
                        // OnVqmonResultReceived sets from sample events raised while streaming.
                        this.StartStreaming(this.winsockHookParameters, this.hookClient);

                        // A null SampleResult means no sample was stored. CheckError then calls
                        // ReportErrorAndThrow on both of its branches and uses the collected
                        // states to choose between a not-started connection error and a cause of
                        // None.
                        if (this.SampleResult == null)
                        {
                            Trace(TraceEventType.Verbose, DataFactoryFrameworkRes.StreamingEstablishing);

                            CheckError(this.StatesOccurred);
                        }

                        Trace(TraceEventType.Verbose, DataFactoryFrameworkRes.StreamingExecuted);

                        // MOS values arrive scaled by 256 and are rounded to two decimals: a raw
                        // 1000 gives 3.90625 and is returned as 3.91. The frame rate is scaled by
                        // 1000, so 29970 gives 29.97. Codec ids are converted by passing their
                        // ToString text to Enum.Parse, which throws ArgumentException when the
                        // text matches no member name and is not numeric.
                        var ts2 = new StreamingSessionResult(
                            new Transfer(helper.Payload, helper.Transfertime),
                            Math.Round(this.SampleResult.SampleMetrics.Sample.nAvgMOS_A.value / 256d, 2),
                            Math.Round(this.SampleResult.SampleMetrics.Sample.nAvgAbsoluteMOS_V.value / 256d, 2),
                            Math.Round(this.SampleResult.SampleMetrics.Sample.nAvgRelativeMOS_V.value / 256d, 2),
                            Math.Round(this.SampleResult.SampleMetrics.Sample.nAvgMOS_AV.value / 256d, 2),
                            (VideoCodecType)Enum.Parse(typeof(VideoCodecType), this.SampleResult.SampleMetrics.Sample.idVideoCODEC.ToString()),
                            (AudioCodecType)Enum.Parse(typeof(AudioCodecType), this.SampleResult.SampleMetrics.Sample.idAudioCODEC.ToString()),
                            TimeSpan.Zero,
                            Math.Round(this.SampleResult.SampleMetrics.Sample.nFrameRate / 1000.0, 2),
                            string.Empty,
                            string.Empty);

                        // Checked after the result is built, so a cancellation or failure
                        // signalled during streaming still ends the callback with an exception
                        // instead of returning the result.
                        SessionContext.ThrowIfCancelledOrFailed();
                        return ts2;
                    });
                }
                catch (FileNotFoundException ex)
                {
                    // Only FileNotFoundException is turned into a connection error here. Other
                    // exceptions leave Start once the finally block has run.
                    this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ConnectionError, ex.Message));
                }
                finally
                {
                    // Cleanup runs in a fixed order: ports, mode, route, streaming client, quality
                    // measurement, hook client, then browser settings. Each object is checked for
                    // null first, because an exception may have left it uncreated.
                    Trace(TraceEventType.Verbose, DataFactoryFrameworkRes.StreamingStartStop);
                    // Ports are unregistered only if a parameter object exists with an entry list.
                    // The list can hold entries from more than one CreatePort call.
                    if (this.winsockHookParameters != null && this.winsockHookParameters.PortEntries != null)
                    {
                        this.Mediator.TriggerUnregisterPorts(this.winsockHookParameters.PortEntries);
                        // Nulled so that a later Start creates a new parameter object instead of
                        // unregistering the same entries a second time.
                        this.winsockHookParameters = null;
                    }
                    // Restores the mode for this session identity whether or not any ports were
                    // registered.
                    this.Mediator.TriggerRestoreMode(this.SessionContext.SessionIdentity);
                    Trace(TraceEventType.Verbose, DataFactoryFrameworkRes.StreamingStartMiddle);
                    // Removes the route added before Execute.
                    this.Mediator.DeleteDefaultRoute();
                    Trace(TraceEventType.Verbose, DataFactoryFrameworkRes.StreamingStartEnded);
                    if (this.StreamingClient != null)
                    {
                        Trace(TraceEventType.Verbose, DataFactoryFrameworkRes.StreamingStopStarted);
                        // OnError is unsubscribed only after Stop, so errors raised while stopping
                        // still reach OnStreamingClientError. The reference is then cleared, and a
                        // later Start finds no client to stop.
                        this.StreamingClient.Stop();
                        this.StreamingClient.OnError -= this.OnStreamingClientError;
                        this.StreamingClient = null;
                        Trace(TraceEventType.Verbose, DataFactoryFrameworkRes.StreamingStopped);
                    }

                    if (this.StreamingQualityMeasurement != null)
                    {
                        Trace(TraceEventType.Verbose, DataFactoryFrameworkRes.StreamingQualityMeasurementCompleted);

                        // Both handlers wired in the constructor are removed before Dispose, so
                        // events raised during or after disposal no longer call into this session.
                        this.StreamingQualityMeasurement.OnSampleResult -= this.OnSampleResultReceived;
                        this.StreamingQualityMeasurement.OnStateChanged -= this.OnStateChangedReceived;
                        this.StreamingQualityMeasurement.Dispose();
                        this.StreamingQualityMeasurement = null;

                        Trace(TraceEventType.Verbose, DataFactoryFrameworkRes.StreamingQualityMeasurementEnded);
                    }

                    ////Dispose wrapper
                    if (this.hookClient != null)
                    {
                        Trace(
                            TraceEventType.Verbose,
                            DataFactoryFrameworkRes
                                .StreamingQualityMeasurementCompleted);
                        // The hook client is disposed only after the streaming client and the
                        // quality measurement have been stopped and released.
                        this.hookClient.Dispose();
                        this.hookClient = null;
                        Trace(
                            TraceEventType.Verbose,
                            DataFactoryFrameworkRes
                                .StreamingQualityMeasurementEnded);
                    }

                    ////Dispose factory
                    this.hookClientFactory = null;
                    ////Reseting internet explorer settings

                    if (this.internetExplorerHelper != null)
                    {
                        // The hook client factory has just been released, so an instance can
                        // create its hook client only once. Browser state is restored last: the
                        // cache is cleared again, registration is reversed and the proxy is
                        // restored. RestoreProxy can report through ReportErrorAndThrow, and an
                        // exception thrown from a finally block replaces any exception already
                        // leaving Start.
                        Trace(TraceEventType.Verbose, DataFactoryFrameworkRes.StreamingInternetSettingsRestored);
                        this.ClearCache(this.internetExplorerHelper);
                        this.internetExplorerHelper.DeregisterInternetExplorer(true);
                        this.RestoreProxy(this.internetExplorerHelper);
                        Trace(TraceEventType.Verbose, DataFactoryFrameworkRes.StreamingInternetSettingsRestoredEnd);
                    }

                    // With the handler cleared, any later sample that reaches
                    // OnVqmonResultReceived skips interruption reporting.
                    this.InterruptionsHandler = null;

                    Trace(TraceEventType.Verbose, DataFactoryFrameworkRes.StreamingEnded);
                }

                // Returns the callback's result. It is null only when the catch path ran and
                // reporting did not leave the method.
                return result;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TcpYoukuExecuterSession"/> class.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="executer">The executer.</param>
        /// <param name="client">The client.</param>
        /// <param name="measurement">The measurement.</param>
        /// <param name="hookClientFactory">The hook Client Factory.</param>
        /// <param name="internetExplorerHelper">The internet explorer helper.</param>
        public TcpYoukuExecuterSession(
            SessionContext<StreamingSettings> sessionContext,
            BaseDataExecuter<StreamingSettings, StreamingSessionResult> executer,
            IStreamingClientFactory client,
            IStreamingQualityMeasurementFactory measurement,
            IWinsockHookClientFactory hookClientFactory,
            IInternetExplorerBrowserHelper internetExplorerHelper) : base(sessionContext, executer)
        {
            // The streaming client and the quality measurement are created first, their events are
            // wired next, and the result handlers are registered last. Each creation step catches
            // one exception type, FileNotFoundException for the player and VqmonException for the
            // measurement, and reports it as a connection error carrying the exception message.
            try
            {
                // OnError is subscribed with +=, but OnStateChange is assigned, so this replaces
                // any state callback already set on the client.
                this.StreamingClient = client.CreateFlashPlayer(this.SessionContext.Tracer);
                this.StreamingClient.OnError += this.OnStreamingClientError;
                this.StreamingClient.OnStateChange = this.OnStreamingStateChange;
            }
            catch (FileNotFoundException ex)
            {
                this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ConnectionError, ex.Message));
            }

            try
            {
                // Video quality HighDefinition passes 2 to the measurement factory, and every
                // other quality passes 1.
                this.StreamingQualityMeasurement = measurement.CreateVqmonTcpStreaming(this.SessionContext.Tracer, sessionContext.SessionIdentity, this.SessionContext.Settings.VideoQuality == VideoQuality.HighDefinition ? (short)2 : (short)1);
                // The casts truncate the delays to whole seconds, so 2.7 seconds becomes 2. A
                // delay longer than 32767 seconds does not fit in a short.
                var minimumPlayoutBufferDelay = (short)this.SessionContext.Settings.MinimumPlayoutBufferDelay.TotalSeconds;
                var maximumPlayoutBufferDelay = (short)this.SessionContext.Settings.MaximumPlayoutBufferDelay.TotalSeconds;
                this.StreamingQualityMeasurement.ConfigureTcpPlayoutBuffer(minimumPlayoutBufferDelay, maximumPlayoutBufferDelay, StreamPlayoutBufferMode.OptimizePacketRate, 1048575, 32767);
            }
            catch (VqmonException ex)
            {
                this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ConnectionError, ex.Message));
            }

            // Sample events go through OnSampleResultReceived to OnVqmonResultReceived. Start's
            // finally block removes this subscription.
            this.StreamingQualityMeasurement.OnSampleResult += this.OnSampleResultReceived;

            // Start creates the hook client from this factory and then nulls the field. The helper
            // is readonly and is kept for the whole life of the session.
            this.hookClientFactory = hookClientFactory;
            this.internetExplorerHelper = internetExplorerHelper;


            // Algorithm None maps to the service-centric handler and Vqmon to the sample handler,
            // which are the same two methods the event subscriptions reach.
            this.ResultHandlers.Add(StreamingQualityMeasurementAlgorithm.None, this.OnServiceCentricResultReceived);
            this.ResultHandlers.Add(StreamingQualityMeasurementAlgorithm.Vqmon, this.OnVqmonResultReceived);
            // State events go to OnStateChangedReceived, which forwards them to
            // OnServiceCentricResultReceived.
            this.StreamingQualityMeasurement.OnStateChanged += this.OnStateChangedReceived;
        }

        /// <summary>
        /// Called when a session errors are encounted and need to be logged.
        /// </summary>
        /// <param name="error">
        /// The error that generated during the session
        /// </param>
        protected override void OnReportError(ErrorCause error)
        {
            // Errors are written as StreamingErrorFrame entries.
            this.ReportError<StreamingErrorFrame>(error);
        }

        /// <summary>
        /// Checks the error.
        /// </summary>
        /// <param name="states">The states.</param>
        private void CheckError(ICollection<HttpStreamingState> states)
        {
            // With TCP streaming, if the SYN exchange does not establish a connection, no data is sent during the streaming test so there is no way to update 
            // the payload.  In this situation, the StreamingOK state will not be reached which is a signal that the streaming test was unsuccessful
            // we are using this hack to throw an exception so that we are able to capture this and send the error message data to the servers
            if (!states.Contains(HttpStreamingState.StreamingOk))
            {
                // Not reaching StreamingOk is reported as a connection error with the configured
                // not-started message.
                var message = DataServicesConfiguration.TcpStreamingNotStarted;
                this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ConnectionError, message));
            }
            else
            {
                // When StreamingOk was reached but no sample was stored, the run still ends
                // through ReportErrorAndThrow, but with cause None and the success message, so it
                // is not recorded as a connection error.
                this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.None, DataFactoryFrameworkRes.StreamingSucceeded));
            }
        }

        /// <summary>
        /// Gets the binding data for AddressFamily
        /// </summary>
        /// <param name="addressFamily">AddressFamily
        /// InterNetwork</param>
        /// <returns>WinsockHook Parameters</returns>
        private WinsockHookParameters GetBindingData(AddressFamily addressFamily)
        {
            // Builds a new parameter object for the hook client on each call. Only IPv4 and IPv6
            // take a binding address from it; for any other family the address stays null and is
            // passed to CreatePort as is. The entries returned to the hook client are new
            // PortEntry objects with the same port numbers that CreatePort also records in the
            // session's own winsockHookParameters.
            var result = new WinsockHookParameters(this.Mediator);
            IPAddress address = null;
            if (addressFamily == AddressFamily.InterNetwork)
            {
                address = result.BindingAddressIPv4;
            }
            else if (addressFamily == AddressFamily.InterNetworkV6)
            {
                address = result.BindingAddressIPv6;
            }

            // Each call allocates a new set of free ports, so calls for both address families
            // allocate and register two separate sets.
            var ports = this.CreatePort(address);

            foreach (var p in ports)
            {
                int port = p;
                result.PortEntries.Add(new PortEntry(port, TransportType.Tcp, ServiceType.Youku, this.SessionContext.SessionIdentity));
            }

            return result;
        }

        /// <summary>
        /// The create port.
        /// </summary>
        /// <param name="localIpAddress">
        /// The local ip address.
        /// </param>
        /// <returns>
        /// The list of allocated ports.
        /// </returns>
        private IList<int> CreatePort(IPAddress localIpAddress)
        {
            //// getting the free port on local machine.
            
            ////Create a list of used ports.
            IList<int> portNumbers = null;
            // Makes sure the session-level parameter object exists. The ports added here must
            // reach Start's finally block, even though GetBindingData hands a different object to
            // the hook client.
            this.winsockHookParameters = this.winsockHookParameters ?? new WinsockHookParameters(this.Mediator);
            // Asks for the configured number of free TCP ports on the given local address. The
            // count is cast from configuration to int.
            portNumbers = IPPortSelector.GetFreeTcpPorts((int)DataServicesConfiguration.NoOfPortsPreallocatedForStreaming, localIpAddress);
            ICollection<PortEntry> entries = new Collection<PortEntry>();
            PortEntry entry = null;
            foreach (var p in portNumbers)
            {
                int port = p;
                entry = new PortEntry(port, TransportType.Tcp, ServiceType.Youku, this.SessionContext.SessionIdentity);
                // Each entry goes both into the session-wide list, which grows until Start clears
                // it, and into this call's batch, which is registered with the Mediator just
                // below.
                this.winsockHookParameters.PortEntries.Add(entry);
                entries.Add(entry);
            }

            //// Register port allocations with Port manager, so that it can avoid conflict.
            this.Mediator.TriggerRegisterPorts(entries);
            
            
            // Returns the plain port numbers. The matching entries were registered with the
            // Mediator as one batch just before.
            return portNumbers;
        }

        /// <summary>
        /// Occurs within the SocketReportHandler
        /// </summary>
        /// <param name="report">
        /// The report data.
        /// </param>
        private void SocketReportHandler(WinsockHookReport report)
        {
            // Only Error reports take effect: they are traced and raised as a connection error
            // with the report's message. Every other report type is ignored.
            if (report.ReportType == WinsockHookReportType.Error)
            {
                this.Trace(TraceEventType.Verbose, report.Message);
                this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ConnectionError, report.Message));
            }
        }

        /// <summary>
        /// Occurs when video collector results is received
        /// </summary>
        /// <param name="result">
        /// The result
        /// </param>
        private void OnVqmonResultReceived(QualityMeasurementResultArgs result)
        {
            // The hard cast throws InvalidCastException for arguments that are not
            // VqmonResultArgsBase. Only Sample results are processed; Video, Audio, Voice,
            // Transport and any other type fall through to the empty default.
            var vqmonResult = (VqmonResultArgsBase)result;
            switch (vqmonResult.Type)
            {
                case VqmonResultType.Sample:
                    // SampleResult is overwritten before the null check, so a Sample-typed
                    // argument of another class clears the previous sample, and Start would then
                    // see null.
                    this.SampleResult = vqmonResult as VqmonSampleResultEventArgs;
                    if (this.SampleResult != null)
                    {
                        // The media result is built before the interruption update and the network
                        // result after it. Both frames are written only once all three steps have
                        // finished.
                        var mediaResult = this.RetrieveMediaCentricResult();

                        if (this.InterruptionsHandler != null)
                        {
                            // Interruptions are reported only while a handler is set. Start clears
                            // it in its finally block.
                            this.InterruptionsHandler.RegisterInterruption(this.SampleResult.SampleMetrics.Sample.nBufEmptyCount);
                            // The rebuffer duration is converted from milliseconds to seconds, so
                            // 2500 becomes 2.5.
                            this.InterruptionsHandler.ReportInterruption(this.SampleResult.SampleMetrics.Sample.nRebufDurMs / 1000.0);
                        }

                        var networkResult = this.RetrieveNetworkCentricResult();
                        // The media frame is always written before the network frame.
                        this.WriteCallback(mediaResult);
                        this.WriteCallback(networkResult);
                    }

                    break;
                case VqmonResultType.Video:
                case VqmonResultType.Audio:
                case VqmonResultType.Voice:
                case VqmonResultType.Transport:
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles the errors reported by the streaming client.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The error arguments.</param>
        private void OnStreamingClientError(object sender, StreamingClientErrorArgs args)
        {
            // Drops the sender and passes the arguments on to OnStreamingErrorReport.
            this.OnStreamingErrorReport(args);
        }

        /// <summary>
        /// Handles the sample results of the quality measurement.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The result arguments.</param>
        private void OnSampleResultReceived(object sender, QualityMeasurementResultArgs args)
        {
            // Adapts the event signature to OnVqmonResultReceived, which is also registered as the
            // Vqmon result handler.
            this.OnVqmonResultReceived(args);
        }

        /// <summary>
        /// Handles the state changes of the quality measurement.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The result arguments.</param>
        private void OnStateChangedReceived(object sender, QualityMeasurementResultArgs args)
        {
            // Adapts the event signature to OnServiceCentricResultReceived, which is also
            // registered as the handler for algorithm None.
            this.OnServiceCentricResultReceived(args);
        }

        #region Service Centric Measurements
        /// <summary>
        /// Occurs when service centric measurement is sent
        /// </summary>
        /// <param name="result">
        /// The result to be written
        /// </param>
        private void OnServiceCentricResultReceived(QualityMeasurementResultArgs result)
        {
            // Only TcpYoutubeServiceCentricEventArgs are handled. Other argument types are
            // ignored, as are monitors that are neither player nor video monitors.
            var serviceCentricResult = result as TcpYoutubeServiceCentricEventArgs;
            if (serviceCentricResult != null)
            {
                if (serviceCentricResult.StreamingMonitor is StreamingPlayerMonitor)
                {
                    var playerMonitor = serviceCentricResult.StreamingMonitor as StreamingPlayerMonitor;

                    var playerCentricFrame = new StreamingPlayerSessionFrame();
                    // Failures are counted as requests without a response: 5 requests and 4
                    // responses give 1. The first-request counts and the overall counts are filled
                    // from the same two numbers.
                    playerCentricFrame.FirstPlayerRequestFailureCount = playerMonitor.NumberOfRequest - playerMonitor.NumberOfResponse;
                    playerCentricFrame.FirstPlayerRequestAttemptCount = playerMonitor.NumberOfRequest;
                    playerCentricFrame.PlayerRequestFailureCount = playerMonitor.NumberOfRequest - playerMonitor.NumberOfResponse;
                    playerCentricFrame.PlayerRequestAttemptCount = playerMonitor.NumberOfRequest;
                    playerCentricFrame.FirstPlayerRequestTime = playerMonitor.FirstRequestPacketTime;
                    playerCentricFrame.FirstPlayerPacketTime = playerMonitor.FirstDataPacketTime;
                    playerCentricFrame.LastPlayerPacketTime = playerMonitor.LastDataPacketTime;
                    // The player phase is flagged before the frame is written.
                    this.PlayerPhaseCompleted = true;
                    this.WriteCallback(playerCentricFrame);
                }
                else if (serviceCentricResult.StreamingMonitor is StreamingVideoMonitor)
                {
                    var videoMonitor = serviceCentricResult.StreamingMonitor as StreamingVideoMonitor;
                    // Complete is checked before Failed, so a monitor that reports both produces a
                    // frame rather than an error.
                    if (videoMonitor.Complete)
                    {
                        var videoCentricFrame = new StreamingVideoSessionFrame();
                        videoCentricFrame.FirstVideoRequestFailureCount = videoMonitor.NumberOfRequest - videoMonitor.NumberOfResponse;
                        videoCentricFrame.FirstVideoRequestAttemptCount = videoMonitor.NumberOfRequest;
                        videoCentricFrame.VideoRequestFailureCount = videoMonitor.NumberOfRequest - videoMonitor.NumberOfResponse;
                        videoCentricFrame.VideoRequestAttemptCount = videoMonitor.NumberOfRequest;
                        videoCentricFrame.FirstVideoRequestTime = videoMonitor.FirstRequestPacketTime;
                        videoCentricFrame.LastVideoPacketTime = videoMonitor.LastDataPacketTime;
                        videoCentricFrame.VideoStartPlayingTime = videoMonitor.PlayStartTime;
                        // Duration and downloaded payloads are copied on completion and also on
                        // every incomplete, non-failed update below, so the latest values are kept
                        // as the video progresses.
                        this.VideoDuration = videoMonitor.Duration;
                        this.DownloadedPayloads = videoMonitor.DownloadedPayloads;
                        this.VideoPhaseCompleted = true;
                        this.WriteCallback(videoCentricFrame);
                    }
                    else if (videoMonitor.Failed)
                    {
                        // A failed video monitor is reported as a connection error with the
                        // invalid-browser message.
                        this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ConnectionError, DataFactoryFrameworkRes.VideoPlayerInvalidBrowserError));
                    }
                    else
                    {
                        this.VideoDuration = videoMonitor.Duration;
                        this.DownloadedPayloads = videoMonitor.DownloadedPayloads;
                    }
                }
            }
            
        }

        #endregion
        
        #region Network Centric Measurements

        /// <summary>
        /// Generates media centric result
        /// </summary>
        /// <returns>
        /// Return media centric result
        /// </returns>
        private StreamingMediaCentricFrame RetrieveMediaCentricResult()
        {
            // Reads every value from SampleResult, which the caller has just checked for null.
            // Average MOS values are divided by 256 without rounding here, unlike the rounded
            // values Start returns, so a raw 1000 gives 3.90625.
            var result = new StreamingMediaCentricFrame
            {
                AudioMos = this.SampleResult.SampleMetrics.Sample.nAvgMOS_A.value / 256d,
                AbsoluteVideoMos = this.SampleResult.SampleMetrics.Sample.nAvgAbsoluteMOS_V.value / 256d,
                RelativeVideoMos = this.SampleResult.SampleMetrics.Sample.nAvgRelativeMOS_V.value / 256d,
                AudioVideoMos = this.SampleResult.SampleMetrics.Sample.nAvgMOS_AV.value / 256d,
                AudioCodecType = (AudioCodecType)Enum.Parse(typeof(AudioCodecType), this.SampleResult.SampleMetrics.Sample.idAudioCODEC.ToString()),
                VideoCodecType = (VideoCodecType)Enum.Parse(typeof(VideoCodecType), this.SampleResult.SampleMetrics.Sample.idVideoCODEC.ToString())
            };

            result.AudioBitRate = new Rate((double)this.SampleResult.SampleMetrics.Sample.nAudioBitRate, Unit.KilobitsPerSecond);
            result.VideoBitRate = new Rate((double)this.SampleResult.SampleMetrics.Sample.nBufEmptyRate, Unit.KilobitsPerSecond);

            // Each rate below is a percentage of received packets. It is set only when at least
            // one packet was received and the counted packets do not exceed the received ones;
            // otherwise it stays 0. For example, 5 lost out of 200 received gives 2.5, and 0
            // received avoids a division by zero.
            result.AverageAudioEffectivePacketLossRate = 0;
            if (this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsRcvd > 0 && this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsRcvd >= this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsLost)
            {
                result.AverageAudioEffectivePacketLossRate = (double)this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsLost / (double)this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsRcvd * 100;
            }

            result.AverageVideoEffectivePacketLossRate = 0;
            if (this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsRcvd > 0 && this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsRcvd >= this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsLost)
            {
                result.AverageVideoEffectivePacketLossRate = (double)this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsLost / (double)this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsRcvd * 100;
            }

            // VSTQ is cast to 16 bits and read as a fixed-point number with 8 fractional bits
            // through the ushort overload of FixedtoDouble.
            result.Vstq = this.FixedtoDouble((ushort)this.SampleResult.SampleMetrics.VideoQuality.nVSTQ.value, 8);
            result.AverageAudioReceivedBandwidth = new Bandwidth((double)this.SampleResult.SampleMetrics.AudioBandwidth.nAvgAudioBandwidth, Unit.KilobitsPerSecond);
            result.AverageVideoReceivedBandwidth = new Bandwidth((double)this.SampleResult.SampleMetrics.VideoBandwidth.nAvgVideoBandwidth, Unit.KilobitsPerSecond);

            result.AudioPacketDiscardedRate = 0;
            if (this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsRcvd > 0 && this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsRcvd >= this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsDiscarded)
            {
                result.AudioPacketDiscardedRate = (double)this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsDiscarded / (double)this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsRcvd * 100;
            }

            result.AudioPacketCorrectedRate = 0;
            if (this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsRcvd > 0 && this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsRcvd >= this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsCorrected)
            {
                result.AudioPacketCorrectedRate = (double)this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsCorrected / (double)this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsRcvd * 100;
            }

            result.AudioPacketOutOfSequenceRate = 0;
            if (this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsRcvd > 0 && this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsRcvd >= this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsOutOfSeq)
            {
                result.AudioPacketOutOfSequenceRate = (double)this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsOutOfSeq / (double)this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsRcvd * 100;
            }

            result.VideoPacketDiscardedRate = 0;
            if (this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsRcvd > 0 && this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsRcvd >= this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsDiscarded)
            {
                result.VideoPacketDiscardedRate = (double)this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsDiscarded / (double)this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsRcvd * 100;
            }

            result.VideoPacketCorrectedRate = 0;
            if (this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsRcvd > 0 && this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsRcvd >= this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsCorrected)
            {
                result.VideoPacketCorrectedRate = (double)this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsCorrected / (double)this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsRcvd * 100;
            }

            result.VideoPacketOutOfSequenceRate = 0;
            if (this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsRcvd > 0 && this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsRcvd >= this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsOutOfSeq)
            {
                result.VideoPacketOutOfSequenceRate = (double)this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsOutOfSeq / (double)this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsRcvd * 100;
            }

            // Instantaneous MOS values use the same scale of 256 as the averages.
            result.InstantaneousAudioMos = this.SampleResult.SampleMetrics.Sample.nInstMOS_A.value / 256d;
            result.InstantaneousAbsoluteVideoMos = this.SampleResult.SampleMetrics.Sample.nInstAbsoluteMOS_V.value / 256d;
            result.InstantaneousRelativeVideoMos = this.SampleResult.SampleMetrics.Sample.nInstRelativeMOS_V.value / 256d;
            result.InstantaneousAudioVideoMos = this.SampleResult.SampleMetrics.Sample.nInstMOS_AV.value / 256d;
            result.GopLength = (int)this.SampleResult.SampleMetrics.VideoDescriptors.nCurGOPLength;
            // The frame rate is stored unscaled here, while Start divides it by 1000.
            result.FrameRate = this.SampleResult.SampleMetrics.Sample.nFrameRate;
            result.BitRateChange = (int)this.SampleResult.SampleMetrics.Sample.nBitRateChanges;
            result.FrameHeight = (int)this.SampleResult.SampleMetrics.Sample.nFrameHeight;
            result.FrameWidth = (int)this.SampleResult.SampleMetrics.Sample.nFrameWidth;

            // The trace text lists the computed values first and then the raw counters.
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAudioMos, result.AudioMos));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAbsoluteVideoMos, result.AbsoluteVideoMos));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultRelativeMos, result.RelativeVideoMos));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAudioVideoMos, result.AudioVideoMos));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAudioCodecType, result.AudioCodecType));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultVideoCodecType, result.VideoCodecType));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAudioBitRate, ((DataRate)result.AudioBitRate).ToDouble(Unit.KilobitsPerSecond)));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCenrricResultVideoBitRate, ((DataRate)result.VideoBitRate).ToDouble(Unit.KilobitsPerSecond)));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAverageAudioEffectivePacketLossRate, result.AverageAudioEffectivePacketLossRate));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAverageVideoEffectivePacketLossRate, result.AverageVideoEffectivePacketLossRate));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultVstq, result.Vstq));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAverageAudioReceivedBandwidth, ((DataRate)result.AverageAudioReceivedBandwidth).ToDouble(Unit.Kbps)));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAverageVideoReceivedBandwidth, ((DataRate)result.AverageVideoReceivedBandwidth).ToDouble(Unit.Kbps)));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAudioPacketDiscardedRate, result.AudioPacketDiscardedRate));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAudioPacketCorrectedRate, result.AudioPacketCorrectedRate));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAudioPacketOutOfSequenceRate, result.AudioPacketOutOfSequenceRate));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultVideoPacketDiscardedRate, result.VideoPacketDiscardedRate));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultVideoPacketCorrectedRate, result.VideoPacketCorrectedRate));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricVideoPacketOutOfSequenceRate, result.VideoPacketOutOfSequenceRate));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultInstantaneousAudioMos, result.InstantaneousAudioMos));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultInstantaneousAbsoluteVideoMos, result.InstantaneousAbsoluteVideoMos));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultInstantaneousRelativeVideoMos, result.InstantaneousRelativeVideoMos));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultInstantaneousAudioVideoMos, result.InstantaneousAudioVideoMos));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultGopLength, result.GopLength));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultFrameRate, result.FrameRate));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultBitRateChange, result.BitRateChange));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultFrameHeight, result.FrameHeight));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultFrameWidth, result.FrameWidth));
            // TCP throughputs are divided by 1000 with unsigned integer division, so 12345 is
            // traced as 12.
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultEffTcpThroughput, this.SampleResult.SampleMetrics.Sample.proto.tcp.nEffectiveThroughput / 1000u));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultTcpThroughput, this.SampleResult.SampleMetrics.Sample.proto.tcp.nThroughput / 1000u));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultMaxTcpThroughput, this.SampleResult.SampleMetrics.Sample.proto.tcp.nMaxThroughput / 1000u));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAudioPacketsReceived, this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsRcvd));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAudioPacketsLost, this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsLost));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAudioPacketsDiscarded, this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsDiscarded));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAudioPacketsCorrected, this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsCorrected));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAudioPacketsOutOfSequence, this.SampleResult.SampleMetrics.AudioPacketTransmission.nPktsOutOfSeq));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultVideoPacketsReceived, this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsRcvd));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultVideoPacketsLost, this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsLost));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultVideoPacketsDiscarded, this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsDiscarded));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultVideoPacketCorrected, this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsCorrected));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultVideoPacketOutOfSequence, this.SampleResult.SampleMetrics.VideoPacketTransmission.nPktsOutOfSeq));
            // The raw fixed-point VSTQ and buffer proportions are traced unconverted, next to
            // their converted forms.
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultRawVstq, this.SampleResult.SampleMetrics.VideoQuality.nVSTQ.value));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultBufEmptyProp, this.SampleResult.SampleMetrics.Sample.nBufEmptyProp.value));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultRebufDurProp, this.SampleResult.SampleMetrics.Sample.nRebufDurProp.value));
            // The whole block goes out as one verbose trace entry.
            this.Trace(TraceEventType.Verbose, stringBuilder.ToString());
            return result;
        }

        /// <summary>
        /// Generates Network Centric Results
        /// </summary>
        /// <returns>
        /// Retrns network centric result
        /// </returns>
        private StreamingNetworkCentricFrame RetrieveNetworkCentricResult()
        {
            // Throughputs and buffer rates are wrapped as kilobits per second without scaling, the
            // window size as a FileSize and the rebuffer duration from the millisecond counter.
            // Exactly one audio stream and one video stream are reported every time.
            var result = new NORRIRA.Equipment.Frames.Data.StreamingNetworkCentricFrame
            {
                EffectiveThroughput = new Throughput((double)this.SampleResult.SampleMetrics.Sample.proto.tcp.nEffectiveThroughput, Unit.KilobitsPerSecond),
                Throughput = new Throughput((double)this.SampleResult.SampleMetrics.Sample.proto.tcp.nThroughput, Unit.KilobitsPerSecond),
                TcpWindowSize = new FileSize((long)this.SampleResult.SampleMetrics.Sample.proto.tcp.nWindowSize),
                VideoInterruptionCount = (int)this.SampleResult.SampleMetrics.Sample.nBufEmptyCount,
                VideoInterruptionDuration = new Duration((long)this.SampleResult.SampleMetrics.Sample.nRebufDurMs),
                PlayoutBufferFillRate = new Rate((double)this.SampleResult.SampleMetrics.Sample.nBufFillRate, Unit.KilobitsPerSecond),
                PlayoutBufferEmptyRate = new Rate((double)this.SampleResult.SampleMetrics.Sample.nBufEmptyRate, Unit.KilobitsPerSecond),
                AudioStreamCount = 1,
                VideoStreamCount = 1
            };

            // The delta rate is set only when the buffer fills faster than it empties, which keeps
            // the subtraction positive; otherwise the frame's default stays. A fill of 800 and an
            // empty rate of 500 give 300.
            if (this.SampleResult.SampleMetrics.Sample.nBufFillRate > this.SampleResult.SampleMetrics.Sample.nBufEmptyRate)
            {
                result.PlayoutBufferDeltaRate = new Rate(this.SampleResult.SampleMetrics.Sample.nBufFillRate - this.SampleResult.SampleMetrics.Sample.nBufEmptyRate, Unit.KilobitsPerSecond);
            }

            // The BufEmptyProp and RebufDurProp values are fixed-point values with 32 fractional bits
            result.PlayoutBufferEmptyProportion = this.FixedtoDouble(this.SampleResult.SampleMetrics.Sample.nBufEmptyProp.value, 32) * 100;
            // A raw proportion of 2147483648, half of the 32-bit range, converts to about 0.5 and
            // is stored as about 50 percent.
            result.PlayoutBufferRebufferingProportion = this.FixedtoDouble(this.SampleResult.SampleMetrics.Sample.nRebufDurProp.value, 32) * 100;

            // Traced as one verbose entry, like the media-centric values.
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultVideoInterruptionDuration, result.VideoInterruptionDuration));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultVideoInterruptionCount, result.VideoInterruptionCount));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultPlayoutBufferFillRate, ((DataRate)result.PlayoutBufferFillRate).ToDouble(Unit.KilobitsPerSecond)));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultPlayoutBufferEmptyRate, ((DataRate)result.PlayoutBufferEmptyRate).ToDouble(Unit.KilobitsPerSecond)));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultPlayoutBufferDeltaRate, ((DataRate)result.PlayoutBufferDeltaRate).ToDouble(Unit.KilobitsPerSecond)));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultPlayoutBufferEmptyProportion, result.PlayoutBufferEmptyProportion));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultPlayoutBufferRebufferingProportion, result.PlayoutBufferRebufferingProportion));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultTcpWindowSize, result.TcpWindowSize.ToDouble(Unit.Byte)));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultThroughput, ((DataRate)result.Throughput).ToDouble(Unit.KilobitsPerSecond)));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultEffectiveThroughput, ((DataRate)result.EffectiveThroughput).ToDouble(Unit.KilobitsPerSecond)));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultAudioStreamCount, result.AudioStreamCount));
            stringBuilder.AppendLine(string.Format(DataFactoryFrameworkRes.StreamingMediaCentricResultVideoStreamCount, result.VideoStreamCount));

            this.Trace(TraceEventType.Verbose, stringBuilder.ToString());
            return result;
        }
        #endregion Network Centric Measurements

        #region Double conversion methods
        /// <summary>
        /// Converting fixed point to double value
        /// </summary>
        /// <param name="fixedPointValue">
        /// Value to be converted
        /// </param>
        /// <param name="radixPointIndex">
        /// Number of shifts
        /// </param>
        /// <returns>
        /// Double value
        /// </returns>
        private double FixedtoDouble(uint fixedPointValue, int radixPointIndex)
        {
            // Splits the value at radixPointIndex bits: the bits above form the integer part, and
            // the low bits divided by pow form the fraction. For 32 the integer part is set to 0,
            // because C# masks a shift count on a 32-bit value to five bits, and a shift by 32
            // would leave the value unchanged instead of clearing it.
            int noOfInterger;

            if (radixPointIndex != 32)
            {
                noOfInterger = (int)(fixedPointValue >> radixPointIndex);
            }
            else
            {
                noOfInterger = 0;
            }

            var integerPart = noOfInterger;

            ////Calculating shifting point
            noOfInterger = 32 - radixPointIndex;
            // pow gets all of the low radixPointIndex bits set, which is 2^n − 1 rather than 2^n:
            // 255 for 8 bits and 4294967295 for 32 bits.
            uint pow = 0u;

            for (int loop = 0; loop < radixPointIndex; loop++)
            {
                pow |= 1u << loop;
            }

            // Shifting left and back right by 32 − radixPointIndex clears the integer bits and
            // keeps only the fraction bits; with 32 the shift is 0. With 8 fractional bits, 384
            // has integer part 1 and fraction bits 128, and 128 / 255 is about 0.502, so the
            // result is about 1.502.
            var fractionalPart = (double)(fixedPointValue << noOfInterger >> noOfInterger) / (double)pow;
            return integerPart + fractionalPart;
        }

        /// <summary>
        /// Converting fixed point to double value an another method
        /// </summary>
        /// <param name="fixedPointValue">
        /// Value to be converted
        /// </param>
        /// <param name="radixPointIndex">
        /// Number of shifts
        /// </param>
        /// <returns>
        /// Double value
        /// </returns>
        private double FixedtoDouble(ushort fixedPointValue, int radixPointIndex)
        {
            // The same split for a 16-bit value, with the integer part set to 0 directly when
            // radixPointIndex is 16.
            int integerPart = radixPointIndex == 16 ? 0 : fixedPointValue >> radixPointIndex;
            var integerCount = (short)(16 - radixPointIndex);
            short pow = 0;
            for (int loop = 0; loop < radixPointIndex; loop++)
            {
                // Builds the same all-ones mask as the uint overload, 255 for 8 bits.
                pow |= (short)(1 << loop);
            }

            // The shifts work on int after promotion, so the inner ushort cast is what drops the
            // integer bits before the shift back. With 8 fractional bits, 19328 has integer part
            // 75; 19328 << 8 cut to 16 bits is 32768, shifting back gives 128, and 128 / 255 adds
            // about 0.502, for about 75.502.
            var fractialPart = (ushort)((ushort)(fixedPointValue << integerCount) >> integerCount) / (double)pow;
            return integerPart + fractialPart;
        }
        #endregion

        /// <summary>
        /// Clears the Flash Cache for Chrome
        /// </summary>
        private void ClearFlashCache()
        {
            // Both paths are built under the roaming ApplicationData folder. A folder that does
            // not exist is skipped, and only files are deleted, so the folder trees stay in place.
            var localappPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            var pepper_data_path = localappPath + "\\Google\\Chrome\\User Data\\Default\\Pepper Data";

            if (System.IO.Directory.Exists(pepper_data_path))
            {
                var folder = new System.IO.DirectoryInfo(pepper_data_path);
                this.EmptyFiles(folder);
            }

            var cache_path = localappPath + "\\Google\\Google\\Chrome\\User Data\\Default\\";
            if (System.IO.Directory.Exists(cache_path))
            {
                var folder = new System.IO.DirectoryInfo(cache_path);
                this.EmptyFiles(folder);
            }
        }

        /// <summary>
        /// This method deletes the cookies, internet settings and History of the internet explorer
        /// </summary>
        /// <param name="helper"> internet helper instance</param>
        private void ClearCache(IInternetExplorerBrowserHelper helper)
        {
            ////deleteing cache and cookies
            helper.ClearCache();

            // Runs at the start of Start and again in its finally block, so each run begins and
            // ends with the cache, cookies, history and the Chrome folders cleared, in that order.
            helper.ClearCookies();

            ////deleting history
            helper.ClearHistory();

            ////clearing flash cache
            this.ClearFlashCache();
        }

        /// <summary>
        /// Deletes the files of a folder and its subfolders
        /// </summary>
        /// <param name="folder">location</param>
        private void EmptyFiles(DirectoryInfo folder)
        {
            // Enumerates the files of the whole subtree at once and deletes each one; a file that
            // cannot be deleted is skipped silently. Exceptions from GetFiles or GetDirectories
            // themselves are not caught and leave the method.
            foreach (FileInfo file in folder.GetFiles("*", System.IO.SearchOption.AllDirectories))
            {
                try
                {
                    file.Delete();
                }
                catch (Exception)
                {
                    continue;
                }
            }

            // The recursion searches each subfolder again and lists its deeper files a second
            // time. Files deleted in the first pass are gone by then, so only files that failed
            // before are tried again.
            foreach (DirectoryInfo subfolder in folder.GetDirectories())
            {
                this.EmptyFiles(subfolder);
            }
        }

        /// <summary>
        /// Set Proxy setting
        /// </summary>
        /// <param name="helper">internet helper instance</param>
        private void SetProxy(IInternetExplorerBrowserHelper helper)
        {
            // With a proxy, the browser gets the proxy address text and the port from the Http
            // settings; without one, it gets an empty address and port 0. Any exception is traced
            // and reported as a connection error carrying the original message.
            try
            {
                if (this.SessionContext.Settings.UseProxy)
                {
                    helper.SetProxy(this.SessionContext.Settings.StreamingProxy.ToString(), this.SessionContext.Settings.Http.Port);
                }
                else
                {
                    helper.SetProxy(string.Empty, 0);
                }
            }
            catch (Exception ex)
            {
                this.Trace(TraceEventType.Error, "SetProxy: An exception occurred while setting up proxy settings-'{0}'.", ex.Message);
                this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ConnectionError, string.Format("SetProxy: An exception occurred while setting up proxy settings-'{0}'.", ex.Message)));
            }
        }

        /// <summary>
        /// Restore proxy setting
        /// </summary>
        /// <param name="helper">internet helper instance</param>
        private void RestoreProxy(IInternetExplorerBrowserHelper helper)
        {
            // Runs inside Start's finally block. Any exception from the helper is traced and
            // passed to ReportErrorAndThrow, and an exception thrown from a finally block replaces
            // any exception already leaving Start.
            try
            {
                helper.RestoreProxy();
            }
            catch (Exception ex)
            {
                this.Trace(TraceEventType.Error, "RestoreProxy: An exception occurred while setting up proxy settings-'{0}'.", ex.Message);
                this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ConnectionError, string.Format("RestoreProxy: An exception occurred while setting up proxy settings-'{0}'.", ex.Message)));
            }
        }
    }
}
