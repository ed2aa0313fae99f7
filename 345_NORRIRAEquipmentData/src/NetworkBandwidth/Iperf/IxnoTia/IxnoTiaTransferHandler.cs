/*
 * Chooses a UDP or TCP output parser from the configured protocol and then runs the transfer
 * process with the stored arguments and executable path. The constructor passes everything to the
 * base class unchanged.
 */
using System;
using NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Utility;
using System.Diagnostics.CodeAnalysis;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.Business;
using NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf205;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.IxnoTia
{
    public class IxnoTiaTransferHandler : TransferBase
    {
        #region Public constructors
        /// <summary>
        /// All callbacks and settings go to the base class, which supplies the Protocol, Direction,
        /// Arguments and FilePath values read below.
        /// </summary>
        public IxnoTiaTransferHandler(Action<DataObjectFrame> writeCallback, Action<string> updateProgressbarCallback, TransportLayerProtocol protocol, NetworkBandwidthDirection direction, String arguments, String executableFilePath, Action<ErrorCause> reportErrorCallback)
            : base(writeCallback, updateProgressbarCallback, protocol, direction, arguments, executableFilePath, reportErrorCallback)
        {

        }
        #endregion

        #region Public methods

        public void StartTransfer(SessionContext<NetworkBandwidthSettings> sessionContext)
        {
            // Any protocol other than Udp gets a TCP parser.
            if (Protocol == TransportLayerProtocol.Udp)
            {
                // Both parsers get the direction and whether the argument string contains the
                // IxnoTia UDP start argument; the same check is used for TCP.
                UdpParser = new UdpParser(Direction, Arguments.Contains(Constants.IxnoTiaUdpStartCommandArgument));
            }
            else
            {
                TcpParser = new TcpParser(Direction, Arguments.Contains(Constants.IxnoTiaUdpStartCommandArgument));
            }

            // Only the parser for the chosen protocol is replaced before RunProcess; the other
            // keeps whatever value it already had.
            RunProcess(sessionContext, Arguments, FilePath);
        }
        #endregion
    }
}
