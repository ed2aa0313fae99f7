/*
 * Runs one iperf3 bandwidth measurement for a session and repeats the whole run when a retry is
 * requested. The constructor only forwards its settings to TransferBase. StartTransfer picks a TCP
 * or UDP output parser and builds the iperf argument string once from the stored settings. It then
 * starts the process through RunProcess and blocks on the inherited IperfDone handle, so a new run
 * starts only after the previous one has signalled it. The inherited RetryIperf flag and
 * RetryCounter decide whether another run follows.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Equipment.Data.NetworkBandwidth;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Core.Trace;
using System.Net;

namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf3
{
    public class TransferHandler : TransferBase
    {
        /// <summary>
        /// Passes every argument to TransferBase unchanged, but not in the same order: the base
        /// takes direction right after duration, and localIp before executableFilePath. Keep the
        /// two lists aligned by name, not by position.
        /// </summary>
        public TransferHandler(Action<DataObjectFrame> writeCallback,
                               Action<SessionContext<NetworkBandwidthSettings>, string> updateProgressBarCallback,
                               NetworkAddress remoteAddress,
                               IPPort serverPort,
                               TransportLayerProtocol protocol,
                               IPPort listenPort,
                               TimeSpan duration,
                               int maximumSegmentSize,
                               int windowSize,
                               int bandwidth,
                               int bufferSize,
                               int packetSize,
                               string executableFilePath,
                               NetworkAddress connectionClientAddress,
                               IPPort connectionClientPort,
                               string connectionClientUser,
                               string connectionClientPassword,
                               string remoteServerIperfFilePath,
                               IPAddress localIp,
                               ConnectionClient client,
                               NetworkBandwidthDirection direction,
        Action<ErrorCause> reportErrorCallback)
        : base(writeCallback, 
               updateProgressBarCallback,
               remoteAddress,
               serverPort,
               protocol,
               listenPort,
               duration,
               direction,
               maximumSegmentSize,
               windowSize,
               bandwidth,
               bufferSize,
               packetSize,
               localIp,
               executableFilePath,
               connectionClientAddress,
               connectionClientPort,
               connectionClientUser,
               connectionClientPassword,
               remoteServerIperfFilePath,
               client,
               reportErrorCallback)
        {
        }

        /// <summary>
        /// Blocks the calling thread for the whole measurement, including retry pauses, and reads
        /// its limits from sessionContext.Settings; the state argument is not used here.
        /// </summary>
        public void StartTransfer(SessionContext<NetworkBandwidthSettings> sessionContext, object state)
        {
            ////Initialize parser for specific transport layer protocol
            if (Protocol == TransportLayerProtocol.Tcp)
            {
                // Only the parser for the selected protocol is created, and any protocol other
                // than Tcp gets the UDP parser. The other parser property keeps whatever it held
                // before.
                TcpParser = new TcpParser(Direction);
            }
            else
            {
                UdpParser = new UdpParser(Direction);
            }

            // Reset on every call so the retry limit counts only the runs of this measurement.
            RetryCounter = 0;

            // Built once before the loop, so every retry reuses the same arguments.
            var parameterString = ParseLocalSettings(RemoteAddress,
                                                     ServerPort,
                                                     Protocol,
                                                     Duration,
                                                     Direction,
                                                     MaximumSegmentSize,
                                                     WindowSize,
                                                     Bandwidth,
                                                     BufferSize,
                                                     PacketSize);

            // The do-while gives at least one run. With RetryCount 2, the counter is 1, 2 and 3
            // after the first, second and third runs, and 3 ends the loop, so at most RetryCount +
            // 1 runs happen.
            do
            {
                // The pause is taken whenever RetryIperf is set at the top of a pass, which
                // includes the first pass if the flag is still set from earlier.
                if (RetryIperf)
                {
                    System.Threading.Thread.Sleep(sessionContext.Settings.RetryInterval);
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Iperf image verification retry, starting over, interval: {0} seconds between each reconnect", sessionContext.Settings.RetryInterval.Seconds);
                }

                RunProcess(sessionContext, parameterString, FilePath);

                // Waits for IperfDone, so the while condition reads RetryIperf only after the run
                // has completed.
                IperfDone.WaitOne();

                RetryCounter++;
            }
            while (RetryIperf && RetryCounter <= sessionContext.Settings.RetryCount);
        }
    }
}
