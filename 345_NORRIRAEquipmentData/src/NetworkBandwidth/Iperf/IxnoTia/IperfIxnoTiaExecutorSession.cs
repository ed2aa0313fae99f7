/*
 * Runs one bandwidth measurement by starting an external transfer program through
 * IxnoTiaTransferHandler on a thread-pool thread. Meanwhile the calling thread registers sniffer
 * ports, waits for the handler's Done signal, and then checks the parsed output and turns it into
 * a NetworkBandwidthSessionResult. Start copies Direction and Protocol from the settings first,
 * because AddPortsToSnifferFilter and the inherited result and error-reporting helpers branch on
 * those properties. The port list is built before the transfer, registered with the Mediator
 * inside the executed delegate, and unregistered in that delegate's finally block. The same
 * finally block also sets Done and triggers the service finish, so this cleanup runs on success,
 * on failure and on cancellation.
 */
namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.IxnoTia
{
    #region Using Directives
    using System;
    using NORRIRA.IdentityRepository;
    using System.Collections.Generic;
    using System.Net;
    using System.Threading;

    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.DataModel;
    using NORRIRA.Services;
    
    #endregion
    
    /// <summary>
    /// Session variant whose sniffer filter puts upload traffic on the configured server port and
    /// download traffic on the next port number; for example, server port 5201 gives upload on 5201
    /// and download on 5202.
    /// </summary>
    [Serializable]
    public class IperfIxnoTiaExecutorSession : NetworkBandwidthExecutorSession
    {
        /// <summary>
        /// Starts this instance.
        /// </summary>
        /// <returns>
        /// Network Bandwidth Result.
        /// </returns>
        public override NetworkBandwidthSessionResult Start()
        {
            NetworkBandwidthSessionResult result = null;
            TimeSpan transferTimeNetworkBandwidth;

            // Direction and Protocol must be assigned before AddPortsToSnifferFilter runs two
            // lines below, since that method reads these properties rather than the settings;
            // OnReportError and PrepareSessionResult read them later as well.
            this.Direction = this.SessionContext.Settings.Direction;
            this.Protocol = this.SessionContext.Settings.Protocol;
            // The configured duration is captured here and later passed as the transfer time for
            // both directions of the result, rather than a measured elapsed time.
            transferTimeNetworkBandwidth = this.SessionContext.Settings.Duration;

            // The entries are only built here; they reach the Mediator once Execute runs the
            // delegate, and the same list instance is used to unregister them.
            IList<PortEntry> portsToAdd = this.AddPortsToSnifferFilter(this.SessionContext.Settings.Port, this.SessionContext.SessionIdentity);

            // The progress lambda routes each text from the handler through
            // UpdateProgressBarCallBack, so an empty or null text becomes the direction's default
            // progress key; the raw argument string and the executable path under the application
            // directory are passed as they are.
            IxnoTiaTransferHandler transferHandler = new IxnoTiaTransferHandler(
                    this.WriteCallback,
                    s => UpdateProgressBarCallBack(this.SessionContext, s),
                    this.SessionContext.Settings.Protocol,
                    this.SessionContext.Settings.Direction,
                    this.SessionContext.Settings.Arguments,
                    this.ExecutableFilePath,
                    this.ReportErrorAndThrow);

            result = this.Execute(this.SessionContext.Settings.RemoteAddress, (locaIPAddress, destinationIPAddress, helper) =>
            {
                // The transfer runs off this thread so that this thread can register ports and
                // block on Done; the only completion signal it waits for is transferHandler.Done.
                System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(state =>
                {
                    #region Transfer using iPerf
                    transferHandler.StartTransfer(SessionContext);
                    #endregion
                }));

                try
                {
                    // Registration sits inside the try block so that the finally block unregisters
                    // the list even if registration, the wait or any later check throws.
                    this.Mediator.TriggerRegisterPorts(portsToAdd);

                    // Blocks until the handler sets Done after the transfer finishes.
                    this.SessionContext.WaitAny(new System.Threading.WaitHandle[] { transferHandler.Done });

                    System.Threading.Thread.Sleep(300); // some extra time for last packet

                    // The pause above comes before this check, so a cancel or failure that happens
                    // during the pause still stops the session here, and the finally block
                    // performs the cleanup.
                    this.SessionContext.ThrowIfCancelledOrFailed();
                    // This is a plain substring test that includes the trailing space, so "-b 10M"
                    // adds the extra 2.5 s wait, while an argument string that ends in "-b" with
                    // nothing after it does not.
                    if (this.SessionContext.Settings.Arguments.Contains("-b "))
                    {
                       System.Threading.Thread.Sleep(2500); 
                    }

                    // Only a UDP upload requires the server report from the UDP parser; TCP, and
                    // UDP in Download or Both, skip this check.
                    if (this.SessionContext.Settings.Protocol == TransportLayerProtocol.Udp  && !transferHandler.UdpParser.ServerReportReceived && this.SessionContext.Settings.Direction == NetworkBandwidthDirection.Upload)
                    {
                        this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ServerReportNotRetrieved,Properties.Resources.NetworkBandwidthExecutorSessionServerReportIsMissing));
                    }

                    // Prepare session result
                    if (transferHandler.ExecutionResult)
                    {

                        // The handler's parsers are passed in the upload slots with null download
                        // parsers; PrepareSessionResult falls back with ?? to whichever parser is
                        // not null, so the same parser supplies the metrics for both directions.
                        result = this.PrepareSessionResult(transferHandler.TcpParser, null,transferHandler.UdpParser, null, transferTimeNetworkBandwidth);

                        // For UDP the end frame is written only after the result has been prepared
                        // from the parsers; each of the three direction cases makes the same call.
                        if (this.SessionContext.Settings.Protocol == TransportLayerProtocol.Udp)
                        {
                            switch (this.Direction)
                            {
                                case NetworkBandwidthDirection.Download:
                                    transferHandler.WriteUdpEndFrame();
                                    break;
                                case NetworkBandwidthDirection.Upload:
                                    transferHandler.WriteUdpEndFrame();
                                    break;
                                case NetworkBandwidthDirection.Both:
                                    transferHandler.WriteUdpEndFrame();
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Reached when the handler reports no valid execution result; the error is
                        // raised through the session context with the Unknown cause.
                        this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Unknown, Properties.Resources.NetworkBandwidthExecutorSessionProgramFailedToGetValidResult));
                    }
                }
                finally
                {
                    if (transferHandler != null)
                    {
                        // Setting Done here also releases any other waiter on the handle when the
                        // wait above was skipped or interrupted by an exception.
                        transferHandler.Done.Set();
                    }

                    this.Mediator.TriggerUnregisterPorts(portsToAdd);

                    // The finish is triggered with the current UTC time and false on every exit
                    // from the delegate, including when an exception was thrown.
                    this.TriggerServiceFinish(UtcTime.Now, false);
                }

                return result;
            });
            return result;
        }

        /// <summary>
        /// Adds port to the sniffer filter.
        /// </summary>
        /// <param name="serverPort">
        /// Port to be added to the sniffer filter.
        /// </param>
        /// <param name="sessionIdentity">
        /// The session identity.
        /// </param>
        protected override IList<PortEntry> AddPortsToSnifferFilter(IPPort serverPort, int sessionIdentity)
        {
            // For both protocols, Upload adds one entry on serverPort, Download adds one on
            // serverPort + 1, and Both adds both entries. Every entry passes false as its last
            // argument. A Direction outside these three cases returns an empty list.
            IList<PortEntry> portsToAdd = new List<PortEntry>();
            if (this.Protocol == TransportLayerProtocol.Tcp)
            {
                switch (Direction)
                {
                    case NetworkBandwidthDirection.Upload:
                        portsToAdd.Add(new PortEntry(serverPort.Port, System.Net.TransportType.Tcp, Decoder.Messages.Data.ServiceType.UploadBandwidthResponse, sessionIdentity, false));
                        break;

                    case NetworkBandwidthDirection.Download:
                        portsToAdd.Add(new PortEntry(serverPort.Port + 1, System.Net.TransportType.Tcp, Decoder.Messages.Data.ServiceType.DownloadBandwidthResponse, sessionIdentity, false));
                        break;

                    case NetworkBandwidthDirection.Both:
                        portsToAdd.Add(new PortEntry(serverPort.Port, System.Net.TransportType.Tcp, Decoder.Messages.Data.ServiceType.UploadBandwidthResponse, sessionIdentity, false));
                        portsToAdd.Add(new PortEntry(serverPort.Port + 1, System.Net.TransportType.Tcp, Decoder.Messages.Data.ServiceType.DownloadBandwidthResponse, sessionIdentity, false));
                        break;
                }
            }
            else
            {
                switch (Direction)
                {
                    case NetworkBandwidthDirection.Upload:
                        portsToAdd.Add(new PortEntry(serverPort.Port, System.Net.TransportType.Udp, Decoder.Messages.Data.ServiceType.UploadBandwidthResponseUdpClient, sessionIdentity, false));
                        break;

                    case NetworkBandwidthDirection.Download:
                        portsToAdd.Add(new PortEntry(serverPort.Port + 1, System.Net.TransportType.Udp, Decoder.Messages.Data.ServiceType.DownloadBandwidthResponseUdpClient, sessionIdentity, false));
                        break;

                    case NetworkBandwidthDirection.Both:
                        portsToAdd.Add(new PortEntry(serverPort.Port, System.Net.TransportType.Udp, Decoder.Messages.Data.ServiceType.UploadBandwidthResponseUdpClient, sessionIdentity, false));
                        portsToAdd.Add(new PortEntry(serverPort.Port + 1, System.Net.TransportType.Udp, Decoder.Messages.Data.ServiceType.DownloadBandwidthResponseUdpClient, sessionIdentity, false));
                        break;
                }
            }
            
            return portsToAdd;
        }

        /// <summary>
        /// Passes all arguments straight to the base constructor, which stores the alternative
        /// resolver.
        /// </summary>
        public IperfIxnoTiaExecutorSession(NORRIRA.ServiceModel.SessionContext<NORRIRA.Services.Settings.NetworkBandwidthSettings> sessionContext, BaseDataExecuter<NORRIRA.Services.Settings.NetworkBandwidthSettings, NetworkBandwidthSessionResult> executer, IIPAddressResolver alternativeIPAddressResolver)
            : base(sessionContext, executer, alternativeIPAddressResolver)
        {
        }
    }
}
