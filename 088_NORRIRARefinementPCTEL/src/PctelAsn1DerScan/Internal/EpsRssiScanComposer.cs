/*
 * Turns PCTEL ASN.1 DER RSSI scan result messages into EPS RSSI scan data, keeping the latest
 * result for each scan id and publishing all stored scans whenever a result is accepted. Control,
 * scan, start and stop request and response messages go to a session helper, which reports whether
 * a scan id has an active session and which band it scans. The helper is also given callbacks that
 * clear the table, remove one scan id, or emit output. The dictionary is shared by the result
 * handler and those callbacks, so a removal by the helper changes what the next output contains.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.InformationElement.EquipmentInformation;
using NORRIRA.InformationElement.Scanning;

using NORRIRA.Domain.Refinement;

using NORRIRA.DataModel;

using NORRIRA.Equipment.Frames.PCTEL;

using NORRIRA.Business;


using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Pctel;

using NORRIRA.Refinement.Utility.EpsScanning;

using NORRIRA.Refinement.Composer;

using NORRIRA.Refinement.PCTEL.Internal;
using NORRIRA.Refinement.PCTEL.Common;
using NORRIRA.Refinement.PCTEL.Utility;

namespace NORRIRA.Refinement.PCTEL.PctelAsn1DerScan.Internal
{
    [ComposerProducerIdentity(ProducerIdentity.PctelAsn1DerRssiCompositionProducerIdentity)]
    [ComposerDependency(MessageIdentity.PctelIcdControlResponse)]
    [ComposerDependency(MessageIdentity.PctelIcdRssiScanResultMessage)]
    [ComposerDependency(MessageIdentity.PctelNorriraScanStopRequestMessage)]
    [ComposerDependency(MessageIdentity.Pctel_Icd_ControlRequest)]
    [ComposerDependency(MessageIdentity.Pctel_Icd_ScanRequest)]
    [ComposerDependency(MessageIdentity.PctelNorriraScanStartRequestMessage)]
    public class EpsRssiScanComposer : NORRIRA.InformationElement.EpsRssiScanComposer
    {
        #region Attributes

        private readonly PctelAsn1DerRssiScanSessionHelper scanSessionHelper;

        // KeyValue: scanId // valueType: scanData
        private readonly Dictionary<int, EpsRssiScanData> epsRssiScanDataTable;

        #endregion

        #region Constructor

        public EpsRssiScanComposer()
        {
            this.epsRssiScanDataTable = new Dictionary<int, EpsRssiScanData>();

            // The two lambdas let the helper empty the table or drop a single scan id.
            // Create(UtcTime) lets it emit output without a new result. The two protocol codes are
            // passed to the helper as given.
            this.scanSessionHelper = new PctelAsn1DerRssiScanSessionHelper(() => PctelAsn1DerRssiScanCommon.RemoveAll(this.epsRssiScanDataTable), scanId => this.epsRssiScanDataTable.Remove(scanId), Create
                , PctelProtocolCodes.ReportControlResponse, PctelProtocolCodes.ControlResponse);
        }

        #endregion

        #region Protected Methods

        protected override IComposerTask OnActivate()
        {
            // Each branch matches one message identity. Only RSSI result messages are handled in
            // this class; every other kind is delegated to the session helper.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<PctelIcdRssiScanResultMessage>(msg => msg.IsMessage(MessageIdentity.PctelIcdRssiScanResultMessage),
                    OnPctelIcdRssiScanResultMessage),
                ComposerTaskBuilder.Receive<PctelIcdControlRequest>(msg => msg.IsMessage(MessageIdentity.Pctel_Icd_ControlRequest),
                    this.scanSessionHelper.OnControlRequest),
                ComposerTaskBuilder.Receive<PctelIcdControlResponse>(msg => msg.IsMessage(MessageIdentity.PctelIcdControlResponse),
                    this.scanSessionHelper.OnControlResponse),
                ComposerTaskBuilder.Receive<PctelIcdScanRequest>(msg => msg.IsMessage(MessageIdentity.Pctel_Icd_ScanRequest),
                    this.scanSessionHelper.OnPctelScanRequest),
                ComposerTaskBuilder.Receive<PctelNorriraScanStartRequestMessage>(msg => msg.IsMessage(MessageIdentity.PctelNorriraScanStartRequestMessage),
                    this.scanSessionHelper.OnNorriraScanStartRequest),
                ComposerTaskBuilder.Receive<PctelNorriraScanStopRequestMessage>(msg => msg.IsMessage(MessageIdentity.PctelNorriraScanStopRequestMessage),
                    this.scanSessionHelper.OnNorriraScanStopRequest));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // A fresh instance starts with its own empty scan table and session helper.
            return new EpsRssiScanComposer();
        }

        #endregion

        #region Private Methods

        private void OnPctelIcdRssiScanResultMessage(PctelIcdRssiScanResultMessage msg)
        {
            int scanId;
            IeRssiScanResult rssiScanResult;
            ReadOnlyCollection<IeRssiScanResult.RssiScanDataBlocksElement> rssiScanDataBlocks;

            // Short-circuit order matters here: the scan id must be decoded before the session
            // check can use it. Any failure drops the message silently and produces no output.
            if (!msg.TryDecodeMessage() || !PctelAsn1DerCommon.TryGetScanId(msg.Data, out scanId) || !this.scanSessionHelper.HasActiveSession(scanId)
                               || !PctelAsn1DerRssiScanCommon.TryGetRssiResultBody(msg, out rssiScanResult))
            {
                return;
            }

            // A result with no data blocks leaves the stored entry for this scan id unchanged.
            if ((rssiScanDataBlocks = rssiScanResult.RssiScanDataBlocks).Count <= 0)
            {
                return;
            }

            var epsRssiScanDataItems = new List<EpsRssiScanDataItem>();

            // The band comes from the session state for this scan id, not from the result message.
            ScannedBand band = PctelConversionHelper.GetScannedBand(this.scanSessionHelper.GetScannedBand(scanId));

            // Blocks that yield no item, because the channel number or a usable value is missing,
            // are left out of the list.
            epsRssiScanDataItems.AddRange(rssiScanDataBlocks.Select(rssiBlock => new
            {
                rssiBlock,
                item = CreateRssiScanDataItem(rssiBlock, band)
            }).Where(p => p.item != null).Select(p => p.item));

            ScannedBandwidth scannedBandwidth = GetScannedBandwidth(rssiScanResult);

            EpsRssiScanData scanData = new EpsRssiScanData(scanId, scannedBandwidth, epsRssiScanDataItems);

            // A new result replaces the earlier one for the same scan id, so the table holds one
            // snapshot per scan.
            if (this.epsRssiScanDataTable.ContainsKey(scanId))
            {
                this.epsRssiScanDataTable[scanId] = scanData;
            }
            else
            {
                this.epsRssiScanDataTable.Add(scanId, scanData);
            }

            // The output carries the latest data of every stored scan, not only the scan that just
            // arrived.
            base.Create(msg.UtcTime, this.epsRssiScanDataTable.Values);
        }

        private static EpsRssiScanDataItem CreateRssiScanDataItem(IeRssiScanResult.RssiScanDataBlocksElement rssiBlock, ScannedBand band)
        {
            EpsRssiScanDataItem result = null;
            IeRssiScanDataBlock rssiScanDataBlock = rssiBlock.RssiScanDataBlock;

            // Without a channel number no EARFCN can be built, so the block yields null.
            if (rssiScanDataBlock.OptionalChannel == null || rssiScanDataBlock.OptionalChannel.OptionalNumber == null)
            {
                return result;
            }

            int channel = rssiScanDataBlock.OptionalChannel.OptionalNumber.Value;

            // An item is built only for a value between -12000 and -2000. The value is read as
            // hundredths of a dBm: for example, -8550 becomes -85.5 dBm. Otherwise result stays
            // null.
            PctelAsn1DerCommon.ProcessValueIfExists(rssiScanDataBlock.OptionalValue, value => value >= -12000 && value <= -2000, value => result = new EpsRssiScanDataItem(new Earfcn(channel), new ReceivedSignalStrength(value / 100.0d, Unit.DecibelMilliWatt), null, band));

            return result;
        }

        private static ScannedBandwidth GetScannedBandwidth(IeRssiScanResult scanResult)
        {
            byte channelStyleCode;

            // When no channel style code is found, the enum value -1 is cast unchecked to mark the
            // bandwidth as unknown.
            return !PctelAsn1DerRssiScanCommon.TryGetFirstChannelStyleCode(scanResult, out channelStyleCode) ? unchecked((ScannedBandwidth)(-1)) : channelStyleCode.GetScannedBandwidth();
        }

        #region Private Helpers

        /// <summary>
        /// This is the helper's output callback. With no stored scans it emits out-of-context
        /// output instead of an empty scan set.
        /// </summary>
        private void Create(UtcTime utcTime)
        {
            if (!this.epsRssiScanDataTable.Any())
            {
                base.CreateOutOfContext(utcTime);
                return;
            }

            base.Create(utcTime, this.epsRssiScanDataTable.Values);
        }

        #endregion

        #endregion
    }
}
