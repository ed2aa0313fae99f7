/*
 * Builds WCDMA continuous-wave output from RSSI scan result messages and hands session tracking to
 * a helper fed by control, scan request and scan start/stop messages. The constructor gives that
 * helper callbacks over this composer's scan data and last scan id. Each result with an active
 * scan id replaces that id's stored channels, records the id as the last one, and emits output
 * through Create. Create falls back to CreateOutOfContext when there is no last id or no stored
 * data for it.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.ObjectBuilder2;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility.WcdmaScanning;

namespace NORRIRA.Refinement.PCTEL.PctelAsn1DerScan.Scanning
{
    [ComposerProducerIdentity(ProducerIdentity.PctelTCP)]
    [ComposerDependency(MessageIdentity.PctelNorriraScanStartRequestMessage)]
    [ComposerDependency(MessageIdentity.PctelNorriraScanStopRequestMessage)]
    [ComposerDependency(MessageIdentity.PctelIcdRssiScanResultMessage)]
    [ComposerDependency(MessageIdentity.Pctel_Icd_ControlRequest)]
    [ComposerDependency(MessageIdentity.PctelIcdControlResponse)]
    [ComposerDependency(MessageIdentity.Pctel_Icd_ScanRequest)]
    public class WcdmaScanningContinuousWaveComposer : global::NORRIRA.InformationElement.WcdmaScanningContinuousWaveComposer
    {
        /// <summary>
        /// Stays null until the first non-empty result arrives. It is not reset when scanData is
        /// cleared.
        /// </summary>
        private int? lastScanId = null;
        private readonly PctelAsn1DerRssiScanSessionHelper scanSessionHelper;
        /// <summary>
        /// Holds one set of channels, RSSIs and bandwidths per scan id.
        /// </summary>
        private readonly Dictionary<int, WcdmaContinuousWaveScanData> scanData = new Dictionary<int, WcdmaContinuousWaveScanData>();

        public WcdmaScanningContinuousWaveComposer()
        {
            Func<bool> cleanUpAction = () => PctelAsn1DerRssiScanCommon.RemoveAll(scanData);
            Func<int, bool> removeAction = scanId => scanData.Remove(scanId);
            // The lambda reads lastScanId when it runs, not when it is built, so the helper always
            // sees the current value.
            Action<UtcTime> createAction = utcTime => Create(utcTime, lastScanId);

            scanSessionHelper = new PctelAsn1DerRssiScanSessionHelper(cleanUpAction, removeAction, createAction, PctelProtocolCodes.PctelAsn1DerProtocol);
        }

        #region Composer
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<PctelIcdRssiScanResultMessage>(msg => msg.IsMessage(MessageIdentity.PctelIcdRssiScanResultMessage), OnPctelIcdRssiScanResultMessage),
                ComposerTaskBuilder.Receive<PctelIcdControlRequest>(msg => msg.IsMessage(MessageIdentity.Pctel_Icd_ControlRequest), scanSessionHelper.OnControlRequest),
                ComposerTaskBuilder.Receive<PctelIcdControlResponse>(msg => msg.IsMessage(MessageIdentity.PctelIcdControlResponse), scanSessionHelper.OnControlResponse),
                ComposerTaskBuilder.Receive<PctelIcdScanRequest>(msg => msg.IsMessage(MessageIdentity.Pctel_Icd_ScanRequest), scanSessionHelper.OnPctelScanRequest),
                ComposerTaskBuilder.Receive<PctelNorriraScanStartRequestMessage>(msg => msg.IsMessage(MessageIdentity.PctelNorriraScanStartRequestMessage), scanSessionHelper.OnNorriraScanStartRequest),
                ComposerTaskBuilder.Receive<PctelNorriraScanStopRequestMessage>(msg => msg.IsMessage(MessageIdentity.PctelNorriraScanStopRequestMessage), scanSessionHelper.OnNorriraScanStopRequest));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScanningContinuousWaveComposer();
        }
        #endregion

        private void OnPctelIcdRssiScanResultMessage(PctelIcdRssiScanResultMessage msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            int scanId;
            if (!PctelAsn1DerCommon.TryGetScanId(msg.Data, out scanId))
                return;

            // Results whose scan id has no active session are dropped without touching stored
            // data.
            if (!scanSessionHelper.HasActiveSession(scanId))
                return;
            IeRssiScanResult scanResult;
            if (!PctelAsn1DerRssiScanCommon.TryGetRssiResultBody(msg, out scanResult))
                return;

            var rssiScanResultPerBand = scanResult.RssiScanDataBlocks;

            // Clean up existing results in the scanData if any, for the scanId sent in PctelAsn1DerRssiScanMessage
            if (rssiScanResultPerBand.Count > 0)
            {
                WcdmaContinuousWaveScanData currentScanData;
                // An existing entry is cleared and reused, so the result replaces earlier data for
                // the scan id rather than adding to it.
                if (!scanData.TryGetValue(scanId, out currentScanData))
                    scanData[scanId] = currentScanData = new WcdmaContinuousWaveScanData();
                else
                    currentScanData.Clear();

                // Fill the continuous waves
                rssiScanResultPerBand.ForEach(rssiBlock => AddRssiScanDataItem(currentScanData, rssiBlock));

                // Updated only for non-empty results.
                lastScanId = scanId;
            }
            else
                scanData.Clear();

            // Runs on both branches, so every accepted message produces output.
            Create(msg.UtcTime, lastScanId);
        }

        private static void AddRssiScanDataItem(WcdmaContinuousWaveScanData scanData, IeRssiScanResult.RssiScanDataBlocksElement rssiBlock)
        {
            IeRssiScanDataBlock data = rssiBlock.RssiScanDataBlock;

            // Blocks without a channel number are skipped.
            if (data.OptionalChannel != null && data.OptionalChannel.OptionalNumber != null)
            {
                var channel = data.OptionalChannel.OptionalNumber.Value;
                // The filter accepts raw values from -12000 to -2000 in hundredths of a dBm, and
                // the action divides by 100. For example, -8550 becomes -85.5 dBm.
                PctelAsn1DerCommon.ProcessValueIfExists(
                    data.OptionalValue
                    , value => value >= -12000 && value <= -2000   // Verifying that the value process is within the proper range to convert it to a proper ReceivedSignalStrength
                    , value => scanData.AddChannel(new Uarfcn((short)channel), new ReceivedSignalStrength(value / 100d, Unit.DecibelMilliWatt), GetScannedBandwidth(data.OptionalChannel))
                );
            }
        }

        private static WcdmaScanningContinuousWaveBandwidthValue GetScannedBandwidth(IeChannel ieChannel)
        {
            // A missing style becomes the enum cast of -1.
            return ieChannel.OptionalStyle != null ? (WcdmaScanningContinuousWaveBandwidthValue)ieChannel.OptionalStyle.Value.Value : (WcdmaScanningContinuousWaveBandwidthValue)(-1);
        }

        private void Create(UtcTime utcTime, int? scanId)
        {
            if (!scanId.HasValue)
                CreateOutOfContext(utcTime);
            else if (scanData.TryGetValue(scanId.Value, out var currentScanData))
            {
                // The lists are copied, so later Clear calls on the stored data cannot empty what
                // was passed to the base Create.
                base.Create(utcTime, new List<Uarfcn>(currentScanData.Channels), new List<ReceivedSignalStrength>(currentScanData.Rssis), new List<WcdmaScanningContinuousWaveBandwidthValue>(currentScanData.Bandwidths));
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }
    }
}
