/*
 * Feeds PCTEL scan messages into one scan session helper and calls CreateOutOfContext once a
 * control response leaves no active session. Scan start requests and enhanced Top-N, Top-N pilot
 * and RSSI results report their scan ids to the helper. Control requests and responses go to the
 * helper after decoding, and stop requests go to it directly. Each handler defined here returns
 * without effect when its message fails to decode.
 */
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Scanning;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Scanning;
using NORRIRA.Refinement.PCTEL.Utility;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.PCTEL.PctelAsn1Der.Scanning
{
    /// <summary>
    /// Produces scan indication and scan pollute indication.
    /// <remarks>Supports PCTEL LTE Sounder.</remarks>
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)36869)]
    [ComposerDependency((MessageIdentity)55399)]
    [ComposerDependency((MessageIdentity)55400)]
    [ComposerDependency((MessageIdentity)55392)]
    [ComposerDependency((MessageIdentity)55393)]
    [ComposerDependency((MessageIdentity)55402)]
    public class ScanIndicationComposer : Shared.ScanIndicationComposer
    {
        /// <summary>
        /// One helper instance receives every scan id, control message and stop request, and its
        /// HasActiveSessions flag decides when CreateOutOfContext is called.
        /// </summary>
        private readonly PctelAsn1DerScanSessionHelper scanSessionHelper;

        public ScanIndicationComposer()
        {
            // Each instance, including those made by OnCreateDefault, builds its own helper with
            // all three constructor arguments null.
            this.scanSessionHelper = new PctelAsn1DerScanSessionHelper(null, null, null);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "High complexity, but easy to follow")]
        protected override IComposerTask OnActivate()
        {
            // The stop request branch goes straight to the helper's OnNorriraScanStopRequest, with
            // no decode step in this class, unlike the other branches.
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<PctelIcdEnhancedTopNSignalScanResultMessage>(msg => msg.IsMessage((MessageIdentity)55402), OnPctelIcdEnhancedTopNSignalScanResultMessage),
                ComposerTaskBuilder.Receive<PctelIcdTopNPilotScanResultMessage>(msg => msg.IsMessage((MessageIdentity)55400), OnPctelIcdTopNPilotScanResultMessage),
                ComposerTaskBuilder.Receive<PctelIcdRssiScanResultMessage>(msg => msg.IsMessage((MessageIdentity)55399), OnPctelIcdRssiScanResultMessage),
                ComposerTaskBuilder.Receive<PctelIcdControlRequest>(msg => msg.IsMessage((MessageIdentity)55392), OnPctelControlRequest),
                ComposerTaskBuilder.Receive<PctelIcdControlResponse>(msg => msg.IsMessage((MessageIdentity)55393), OnPctelControlResponse),
                ComposerTaskBuilder.Receive<PctelNorriraScanStartRequestMessage>(msg => msg.IsMessage((MessageIdentity)55440), OnPctelNorriraScanStartRequestMessage),
                ComposerTaskBuilder.Receive<PctelNorriraScanStopRequestMessage>(msg => msg.IsMessage((MessageIdentity)55441), this.scanSessionHelper.OnNorriraScanStopRequest));
        }

        /// <summary>
        /// A start request can list several scan requests, and each ScanId is passed to the helper
        /// in list order.
        /// </summary>
        private void OnPctelNorriraScanStartRequestMessage(PctelNorriraScanStartRequestMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            foreach (var request in msg.ScanRequests)
            {
                this.scanSessionHelper.OnScanSession(request.ScanId);
            }
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new ScanIndicationComposer();
        }

        /// <summary>
        /// The three scan result handlers differ only in message type, and each passes its decoded
        /// Data to OnPctelDataResponse.
        /// </summary>
        private void OnPctelIcdEnhancedTopNSignalScanResultMessage(PctelIcdEnhancedTopNSignalScanResultMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.OnPctelDataResponse(msg.Data);
        }

        private void OnPctelIcdTopNPilotScanResultMessage(PctelIcdTopNPilotScanResultMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.OnPctelDataResponse(msg.Data);
        }

        private void OnPctelIcdRssiScanResultMessage(PctelIcdRssiScanResultMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.OnPctelDataResponse(msg.Data);
        }

        /// <summary>
        /// Results without a scan id are ignored. Otherwise the inner id value is reported through
        /// the same helper call that start requests use.
        /// </summary>
        private void OnPctelDataResponse(IeDataResponsInfo ie)
        {
            if (ie.OptionalScanId == null)
            {
                return;
            }

            this.scanSessionHelper.OnScanSession(ie.OptionalScanId.Value.Value);
        }

        /// <summary>
        /// Only decoded control requests reach the helper.
        /// </summary>
        private void OnPctelControlRequest(PctelIcdControlRequest msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.scanSessionHelper.OnControlRequest(msg);
        }

        /// <summary>
        /// The helper must process the response before HasActiveSessions is read. That order lets a
        /// response that ends the last session trigger CreateOutOfContext with that response's UTC
        /// time.
        /// </summary>
        private void OnPctelControlResponse(PctelIcdControlResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.scanSessionHelper.OnControlResponse(msg);
                if (!this.scanSessionHelper.HasActiveSessions)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
