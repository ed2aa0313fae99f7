/*
 * Base class for bandwidth sessions that holds the Protocol and Direction pair, which subclasses
 * set and which every helper here branches on. OnReportError turns an ErrorCause into TCP or UDP
 * upload and download error frames sent through WriteCallback. The sniffer-filter helpers build
 * PortEntry lists, either on one shared port or on separate iperf3 upload and download ports.
 * PrepareSessionResult reads byte counts, jitter and packet loss from the parsers into a
 * NetworkBandwidthSessionResult. The class also maps progress text to report messages and builds
 * executable paths under the application directory.
 */
namespace NORRIRA.Equipment.Data
{
    #region Using Directives

    using System;
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.Services;
    using NORRIRA.Core;
    using NORRIRA.Equipment.Data.NetworkBandwidth;

    #endregion

    /// <summary>
    /// Subclasses must assign Protocol and Direction before using these helpers. OnReportError
    /// tests Protocol for Udp, but the filter helpers test it for Tcp, so a value other than those
    /// two gets TCP error frames and UDP filter entries.
    /// </summary>
    [Serializable]
    public abstract class NetworkBandwidthExecutorSession : BaseDataExecuterSession<NORRIRA.Services.Settings.NetworkBandwidthSettings, NetworkBandwidthSessionResult>
    {
        /// <summary>
        /// Flag used to report the error of a full duplex transfer
        /// (<see cref="NetworkBandwidthDirection.Both"/>) only once.
        /// </summary>
        private bool fullDuplex = false;

        /// <summary>
        /// For Download or Upload, every call writes one frame. For Both, only the first call
        /// writes a download frame followed by an upload frame; fullDuplex is never reset, so later
        /// errors on the same instance write nothing. A Direction outside the three cases writes no
        /// frame.
        /// </summary>
        protected override void OnReportError(ErrorCause error)
        {
            if (Protocol == TransportLayerProtocol.Udp)
            {
                switch (Direction)
                {
                    case NetworkBandwidthDirection.Download:
                        WriteCallback(new Frames.Data.UdpDownloadErrorFrame(error));
                        break;

                    case NetworkBandwidthDirection.Upload:
                        WriteCallback(new Frames.Data.UdpUploadErrorFrame(error));
                        break;

                    case NetworkBandwidthDirection.Both:
                        // the error of a full duplex transfer is reported only once
                        if (!this.fullDuplex)
                        {
                            this.fullDuplex = true;
                            WriteCallback(new Frames.Data.UdpDownloadErrorFrame(error));
                            WriteCallback(new Frames.Data.UdpUploadErrorFrame(error));
                        }
                        break;
                }
            }
            else
            {
                switch (Direction)
                {
                    case NetworkBandwidthDirection.Download:
                        WriteCallback(new Frames.Data.TcpDownloadErrorFrame(error));
                        break;

                    case NetworkBandwidthDirection.Upload:
                        WriteCallback(new Frames.Data.TcpUploadErrorFrame(error));
                        break;

                    case NetworkBandwidthDirection.Both:
                        // the error of a full duplex transfer is reported only once
                        if (!this.fullDuplex)
                        {
                            this.fullDuplex = true;
                            WriteCallback(new Frames.Data.TcpDownloadErrorFrame(error));
                            WriteCallback(new Frames.Data.TcpUploadErrorFrame(error));
                        }
                        break;
                }
            }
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
        protected virtual IList<PortEntry> AddPortsToSnifferFilter(IPPort serverPort, int sessionIdentity)
        {
            // Every entry uses the same serverPort, so Both registers two entries on one port that
            // differ only in service type. The upload entries pass an explicit false as the last
            // argument, while the download entries use the shorter PortEntry constructor. A
            // Direction outside the three cases returns an empty list.
            IList<PortEntry> portsToAdd = new List<PortEntry>();

            if (Protocol == TransportLayerProtocol.Tcp)
            {
                switch (Direction)
                {
                    case NetworkBandwidthDirection.Upload:
                        portsToAdd.Add(new PortEntry(serverPort.Port, System.Net.TransportType.Tcp, Decoder.Messages.Data.ServiceType.UploadBandwidthResponse, sessionIdentity, false));
                        break;

                    case NetworkBandwidthDirection.Download:
                        portsToAdd.Add(new PortEntry(serverPort.Port, System.Net.TransportType.Tcp, Decoder.Messages.Data.ServiceType.DownloadBandwidthResponse, sessionIdentity));
                        break;

                    case NetworkBandwidthDirection.Both:
                        portsToAdd.Add(new PortEntry(serverPort.Port, System.Net.TransportType.Tcp, Decoder.Messages.Data.ServiceType.DownloadBandwidthResponse, sessionIdentity));
                        portsToAdd.Add(new PortEntry(serverPort.Port, System.Net.TransportType.Tcp, Decoder.Messages.Data.ServiceType.UploadBandwidthResponse, sessionIdentity, false));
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
                        portsToAdd.Add(new PortEntry(serverPort.Port, System.Net.TransportType.Udp, Decoder.Messages.Data.ServiceType.DownloadBandwidthResponseUdpClient, sessionIdentity));
                        break;

                    case NetworkBandwidthDirection.Both:
                        portsToAdd.Add(new PortEntry(serverPort.Port, System.Net.TransportType.Udp, Decoder.Messages.Data.ServiceType.UploadBandwidthResponseUdpClient, sessionIdentity, false));
                        portsToAdd.Add(new PortEntry(serverPort.Port, System.Net.TransportType.Udp, Decoder.Messages.Data.ServiceType.DownloadBandwidthResponseUdpClient, sessionIdentity));
                        break;
                }
            }

            return portsToAdd;
        }

        /// <summary>
        /// Adds port to the sniffer filter.
        /// Two ports are involved in one iperf3 session.
        /// </summary>
        /// <param name="serverPort">
        /// Port to be added to the sniffer filter for the upload.
        /// </param>
        /// <param name="serverPort2">
        /// Port to be added to the sniffer filter for the download.
        /// </param>
        /// <param name="sessionIdentity">
        /// The session identity.
        /// </param>
        protected virtual IList<PortEntry> AddPortsToSnifferFilterIperf3(IPPort serverPort, IPPort serverPort2, int sessionIdentity)
        {
            // Upload entries take serverPort and download entries take serverPort2; for example,
            // ports 5201 and 5202 with Both give upload on 5201 and download on 5202. For TCP with
            // Both, the download entry is added first; for UDP with Both, the upload entry is
            // added first. Every entry passes false as its last argument.
            IList<PortEntry> portsToAdd = new List<PortEntry>();

            if (Protocol == TransportLayerProtocol.Tcp)
            {
                switch (Direction)
                {
                    case NetworkBandwidthDirection.Upload:
                        portsToAdd.Add(new PortEntry(serverPort.Port, System.Net.TransportType.Tcp, Decoder.Messages.Data.ServiceType.UploadBandwidthResponse, sessionIdentity, false));
                        break;

                    case NetworkBandwidthDirection.Download:
                        portsToAdd.Add(new PortEntry(serverPort2.Port, System.Net.TransportType.Tcp, Decoder.Messages.Data.ServiceType.DownloadBandwidthResponse, sessionIdentity, false));
                        break;

                    case NetworkBandwidthDirection.Both:
                        portsToAdd.Add(new PortEntry(serverPort2.Port, System.Net.TransportType.Tcp, Decoder.Messages.Data.ServiceType.DownloadBandwidthResponse, sessionIdentity, false));
                        portsToAdd.Add(new PortEntry(serverPort.Port, System.Net.TransportType.Tcp, Decoder.Messages.Data.ServiceType.UploadBandwidthResponse, sessionIdentity, false));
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
                        portsToAdd.Add(new PortEntry(serverPort2.Port, System.Net.TransportType.Udp, Decoder.Messages.Data.ServiceType.DownloadBandwidthResponseUdpClient, sessionIdentity, false));
                        break;

                    case NetworkBandwidthDirection.Both:
                        portsToAdd.Add(new PortEntry(serverPort.Port, System.Net.TransportType.Udp, Decoder.Messages.Data.ServiceType.UploadBandwidthResponseUdpClient, sessionIdentity, false));
                        portsToAdd.Add(new PortEntry(serverPort2.Port, System.Net.TransportType.Udp, Decoder.Messages.Data.ServiceType.DownloadBandwidthResponseUdpClient, sessionIdentity, false));
                        break;
                }
            }

            return portsToAdd;
        }

        /// <summary>
        /// Prepares session result.
        /// </summary>
        /// <param name="uploadTcpParser">
        /// The upload tcp parser.
        /// </param>
        /// <param name="downloadTcpParser">
        /// The download tcp parser.
        /// </param>
        /// <param name="uploadUdpParser">
        /// The upload Udp parser.
        /// </param>
        /// <param name="downloadUdpParser">
        /// The download Udp parser.
        /// </param>
        /// <param name="transferTime">
        /// The transfer time.
        /// </param>
        /// <returns>
        /// Network Bandwidth Session Result.
        /// </returns>
        [CLSCompliant(false)]
        protected virtual NetworkBandwidthSessionResult PrepareSessionResult(ITcpParser uploadTcpParser, ITcpParser downloadTcpParser, IUdpParser uploadUdpParser, IUdpParser downloadUdpParser, TimeSpan transferTime)
        {
            // All metrics start at zero, so a direction that is not measured reports zero bytes,
            // zero jitter and zero packet loss. For example, a TCP Upload fills only
            // uploadBytesTransfered from TotalBytesSent, and the download transfer is built with 0
            // bytes.
            ulong uploadBytesTransfered = 0;
            ulong downloadBytesTransfered = 0;
            double downloadJitter = 0;
            double downloadPacketLoss = 0;
            double uploadJitter = 0;
            double uploadPacketLoss = 0;

            #region Get metrics from all parsers

            // A Direction outside the three cases leaves every metric at zero, but the result is
            // still built.
            switch (Direction)
            {
                case NetworkBandwidthDirection.Download:
                    if (Protocol == TransportLayerProtocol.Tcp)
                    {
                        // Download bytes come from TotalBytesReceived and upload bytes from
                        // TotalBytesSent. The ?? operator falls back to the other parser of the
                        // same protocol, so each measured direction needs at least one non-null
                        // parser, or dereferencing it throws NullReferenceException.
                        downloadBytesTransfered = (downloadTcpParser ?? uploadTcpParser).TotalBytesReceived;
                    }
                    else
                    {
                        // The UDP parser is looked up again for each metric, so all three values
                        // come from the same parser whenever the fallback applies.
                        downloadBytesTransfered = (downloadUdpParser ?? uploadUdpParser).TotalBytesReceived;
                        downloadJitter = (downloadUdpParser ?? uploadUdpParser).TotalJitterDownload;
                        downloadPacketLoss = (downloadUdpParser ?? uploadUdpParser).TotalPacketLossDownload;
                    }

                    break;
                case NetworkBandwidthDirection.Upload:
                    if (Protocol == TransportLayerProtocol.Tcp)
                    {
                        uploadBytesTransfered = (uploadTcpParser ?? downloadTcpParser).TotalBytesSent;
                    }
                    else
                    {
                        uploadBytesTransfered = (uploadUdpParser ?? downloadUdpParser).TotalBytesSent;
                        uploadJitter = (uploadUdpParser ?? downloadUdpParser).TotalJitterUpload;
                        uploadPacketLoss = (uploadUdpParser ?? downloadUdpParser).TotalPacketLossUpload;
                    }

                    break;
                case NetworkBandwidthDirection.Both:
                    if (Protocol == TransportLayerProtocol.Tcp)
                    {
                        uploadBytesTransfered = (uploadTcpParser ?? downloadTcpParser).TotalBytesSent;
                        downloadBytesTransfered = (downloadTcpParser ?? uploadTcpParser).TotalBytesReceived;
                    }
                    else
                    {
                        // With Both over UDP, a single non-null parser supplies the upload metrics
                        // (bytes sent, upload jitter and loss) and the download metrics (bytes
                        // received, download jitter and loss).
                        uploadBytesTransfered = (uploadUdpParser ?? downloadUdpParser).TotalBytesSent;
                        uploadJitter = (uploadUdpParser ?? downloadUdpParser).TotalJitterUpload;
                        uploadPacketLoss = (uploadUdpParser ?? downloadUdpParser).TotalPacketLossUpload;
                        downloadBytesTransfered = (downloadUdpParser ?? uploadUdpParser).TotalBytesReceived;
                        downloadJitter = (downloadUdpParser ?? uploadUdpParser).TotalJitterDownload;
                        downloadPacketLoss = (downloadUdpParser ?? uploadUdpParser).TotalPacketLossDownload;
                    }

                    break;
            }
            #endregion

            // The download transfer is passed before the upload transfer, and both use the same
            // transferTime; byte counts are wrapped as FileSize in bytes.
            return new NetworkBandwidthSessionResult(this.Protocol, this.Direction,
                new NetworkBandwidthTransfer(new FileSize(downloadBytesTransfered, NORRIRA.DataModel.Unit.Byte), transferTime, downloadJitter, downloadPacketLoss),
                new NetworkBandwidthTransfer(new FileSize(uploadBytesTransfered, NORRIRA.DataModel.Unit.Byte), transferTime, uploadJitter, uploadPacketLoss));
        }

        /// <summary>
        /// Set by the subclass; OnReportError, the filter helpers and PrepareSessionResult read it.
        /// </summary>
        protected TransportLayerProtocol Protocol
        {
            get;
            set;
        }

        /// <summary>
        /// Set by the subclass; it picks the frame types, the port entries, the metrics and the
        /// default progress key.
        /// </summary>
        protected NetworkBandwidthDirection Direction
        {
            get;
            set;
        }

        /// <summary>
        /// Stores the resolver given to the constructor; this class does not read it.
        /// </summary>
        protected IIPAddressResolver AlternativeIpAddressResolver
        {
            get;
            set;
        }

        /// <summary>
        /// Used to update the progress bar when there is change.
        /// </summary>
        /// <param name="sessionContext">
        /// The session context.
        /// </param>
        /// <param name="text">
        /// The text.
        /// </param>
        protected void UpdateProgressBarCallBack(NORRIRA.ServiceModel.SessionContext<NORRIRA.Services.Settings.NetworkBandwidthSettings> sessionContext, string text)
        {
            // Null or empty text is replaced by the default resource key for the current
            // direction, and a Direction outside the three cases reports nothing. Any other text
            // is reported exactly as given.
            if (string.IsNullOrEmpty(text))
            {
                switch (Direction)
                {
                    case NetworkBandwidthDirection.Download:
                        sessionContext.ReportProgress(new NORRIRA.Core.Synchronization.ProgressReport(NORRIRA.Equipment.Data.Properties.Resources.NetworkBandwidthExecutorSessionDownloadKey));
                        break;
                    case NetworkBandwidthDirection.Upload:
                        sessionContext.ReportProgress(new NORRIRA.Core.Synchronization.ProgressReport(NORRIRA.Equipment.Data.Properties.Resources.NetworkBandwidthExecutorSessionUploadKey));
                        break;
                    case NetworkBandwidthDirection.Both:
                        sessionContext.ReportProgress(new NORRIRA.Core.Synchronization.ProgressReport(NORRIRA.Equipment.Data.Properties.Resources.NetworkBandwidthExecutorSessionDownloadAndUploadKey));
                        break;
                }
            }
            else
            {
                sessionContext.ReportProgress(new NORRIRA.Core.Synchronization.ProgressReport(text));
            }
        }

        /// <summary>
        /// Gets the executable file path.
        /// </summary>
        protected string ExecutableFilePath
        {
            get
            {
                // Path.Combine joins the application path with the program name from resources; if
                // the resource value were a rooted path, Path.Combine would return that value
                // alone.
                return System.IO.Path.Combine(NORRIRA.Configuration.FileLocator.Instance.ApplicationPath, Properties.Resources.NetworkBandwithSessionProgram);
            }
        }

        protected string Iperf3ExecutableFilePath
        {
            get
            {
                // Same construction as ExecutableFilePath, using the iperf3 program name from
                // resources.
                return System.IO.Path.Combine(NORRIRA.Configuration.FileLocator.Instance.ApplicationPath, Properties.Resources.NetworkBandwithSessionProgramIperf3);
            }
        }

        /// <summary>
        /// Only the context and executer go to the base class; the resolver is kept in
        /// AlternativeIpAddressResolver.
        /// </summary>
        protected NetworkBandwidthExecutorSession(NORRIRA.ServiceModel.SessionContext<NORRIRA.Services.Settings.NetworkBandwidthSettings> sessionContext, BaseDataExecuter<NORRIRA.Services.Settings.NetworkBandwidthSettings, NetworkBandwidthSessionResult> executer, IIPAddressResolver alternativeIPAddressResolver)
            : base(sessionContext, executer)
        {
            this.AlternativeIpAddressResolver = alternativeIPAddressResolver;
        }
    }
}
