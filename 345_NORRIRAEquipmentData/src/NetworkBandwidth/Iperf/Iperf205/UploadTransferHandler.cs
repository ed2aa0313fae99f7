/*
 * Starts an upload measurement, which runs the iperf executable on both ends. StartUpload picks a
 * TCP or UDP parser and builds the local settings for the upload direction. It also builds a
 * remote settings string set to the opposite direction, without a remote address. It traces the
 * remote command and asks ConnectionClientStart to launch the remote executable with the stored
 * credentials and path; the local process runs through RunProcess only if that call returns
 * without throwing.
 */
using System;
using System.Net;
using System.Net.Sockets;

using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Core.Trace;
using NORRIRA.Business;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Utility;

namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf205
{
    public class UploadTransferHandler
        : TransferBase
    {
        /// <summary>
        /// Fixes the direction passed to TransferBase as Upload; the other arguments are forwarded
        /// unchanged.
        /// </summary>
        public UploadTransferHandler(Action<DataObjectFrame> writeCallback,
                                     Action<SessionContext<NetworkBandwidthSettings>, string> updateProgressBarCallback,
                                     IPAddress localIp,
                                     NetworkBandwidthSettings settings,
                                     string executableFilePath,
                                     Action<ErrorCause> reportErrorCallback,
                                     IPAddress mediatorLocalIpAddress)
            : base(writeCallback,
                   updateProgressBarCallback,
                   localIp,
                   settings,
                   executableFilePath,
                   reportErrorCallback,
                   NetworkBandwidthDirection.Upload, mediatorLocalIpAddress)
        {
        }

        public void StartUpload(SessionContext<NetworkBandwidthSettings> sessionContext, object state)
        {
            if (Protocol == TransportLayerProtocol.Tcp)
            {
                this.TcpParser = new TcpParser(Direction);
            }
            else
            {
                this.UdpParser = new UdpParser();
            }

            string localSettings = ParseLocalSettings(RemoteAddress,
                                                      ServerPort,
                                                      Protocol,
                                                      Duration,
                                                      NetworkBandwidthDirection.Upload,
                                                      MaximumSegmentSize,
                                                      WindowSize,
                                                      Bandwidth,
                                                      BufferSize,
                                                      PacketSize);

            // The remote command is built for the Download direction, the reverse of the local
            // one, and takes no remote address.
            string remoteSettings = ParseRemoteSettings(ServerPort,
                                                        Protocol,
                                                        Duration,
                                                        NetworkBandwidthDirection.Download,
                                                        MaximumSegmentSize,
                                                        WindowSize,
                                                        Bandwidth,
                                                        BufferSize,
                                                        PacketSize);

            Tracer.Write(TraceCategory.EquipmentData, TraceEventType.Information, Constants.IperfCommand, remoteSettings);

            // The remote process is started before the local one, so the local run begins only
            // after the remote start call has returned.
            try
            {
                ConnectionClientStart(sessionContext, ConnectionClientUserName, ConnectionClientPassword, RemoteServerIperfFilePath, remoteSettings);
            }
            catch (Exception ex)
            {
                // On any exception the message is reported, the handler is disposed and the method
                // returns, so the local process is not started.
                ReportError(ex.Message);
                Dispose();
                return;
            }

            RunProcess(sessionContext, localSettings, FilePath);
        }
    }
}
