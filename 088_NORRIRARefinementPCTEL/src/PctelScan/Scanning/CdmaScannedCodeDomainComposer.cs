/*
 * Turns code-domain scan responses into CDMA code-domain data, keeping the latest pilot for each
 * scan number and republishing the whole set every time. Each decoded CDMA response builds one
 * pilot record (channel, band class, PN, pilot strength and its Walsh-code entries). The record is
 * stored in scannedPilots under its scan number, replacing any earlier one, and all stored pilots
 * are then passed to CreateAll. A stop-scan message removes the entry for its scan number and
 * republishes the rest, or calls CreateAllOutOfContext once none remain. Both messages are
 * received alongside the base class task.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Internal;
using NORRIRA.Refinement.Utility.CdmaScanning;

namespace NORRIRA.Refinement.PCTEL.PctelScan.Scanning
{
    [ComposerProducerIdentity(ProducerIdentity.Pctel)]
    [ComposerProducerIdentity(ProducerIdentity.PctelScan)]
    [ComposerDependency(MessageIdentity.PCTEL_Code_Domain_Scan_Data_Message_Response)]
    [ComposerDependency(MessageIdentity.PctelStopScanMessage)]
    public class CdmaScannedCodeDomainComposer : Shared.CdmaScannedCodeDomainComposer
    {
        /// <summary>
        /// Latest pilot per scan number, shared by both handlers, so a stop for one scan leaves the
        /// other scans' pilots in the output; it is created empty in the constructor.
        /// </summary>
        private readonly Dictionary<ushort, CdmaCodeDomainPilotData> scannedPilots;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<PctelCodeDomainScanDataMessageResponse>(msg => msg.IsMessage(MessageIdentity.PCTEL_Code_Domain_Scan_Data_Message_Response), this.OnCodeDomainScanDataMessageResponse),
                ComposerTaskBuilder.Receive<PctelStopScanMessage>(msg => msg.IsMessage(MessageIdentity.PctelStopScanMessage), this.OnStopScanMessage));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaScannedCodeDomainComposer();
        }

        /// <summary>
        /// Responses that fail to decode, lack the OptionalCORRECT block or scanned a non-CDMA
        /// protocol are ignored, leaving the stored pilots and the output unchanged.
        /// </summary>
        private void OnCodeDomainScanDataMessageResponse(PctelCodeDomainScanDataMessageResponse msg)
        {
		if (!msg.TryDecodeMessage() || msg.OptionalCORRECT == null || !msg.OptionalCORRECT.ProtocolScanned.IsCdma())
		{
                return;
            }

            var pilotNumber = msg.OptionalCORRECT.ScanNumber;
            var channelNumber = new CdmaChannelNumber((short)msg.OptionalCORRECT.Channel);
            var bandClass = PctelConversionHelper.ConvertToBandClass(msg.OptionalCORRECT.BandUsed);
            var pilotPn = (short)msg.OptionalCORRECT.PilotPn;
            // Io arrives scaled by 100, so a raw value of -850 gives -8.5 dB.
            var pilotStrength = new ReceivedSignalStrength(msg.OptionalCORRECT.Io / 100d, Unit.Decibel);
            var codeData = BuildCodeDataArray(msg.OptionalCORRECT.OptionalScanData);
            var pilotData = new CdmaCodeDomainPilotData(channelNumber, bandClass, pilotPn, pilotStrength, codeData);
            // Indexer assignment, so a repeated scan number overwrites its pilot instead of adding
            // a duplicate.
            this.scannedPilots[pilotNumber] = pilotData;
            // The output always carries every stored pilot, not just the one just received.
            this.CreateAll(msg.UtcTime, new CdmaCodeDomainData(this.scannedPilots.Values));
        }

        private void OnStopScanMessage(PctelStopScanMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            var scanNumber = msg.ScanNumber;
            // Remove does nothing for an unknown scan number, yet the remaining set is still
            // republished.
            this.scannedPilots.Remove(scanNumber);
            if (this.scannedPilots.Any())
            {
                this.CreateAll(msg.UtcTime, new CdmaCodeDomainData(this.scannedPilots.Values));
            }
            else
            {
                this.CreateAllOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// A missing scan data array yields an empty list rather than null, so the pilot is still
        /// created, just with no Walsh codes.
        /// </summary>
        private static IEnumerable<CdmaCodeDomainWalshCodeData> BuildCodeDataArray(IeCodeDomainScanDataArray scanData)
        {
            var walshCodeData = new List<CdmaCodeDomainWalshCodeData>();
            if (scanData == null)
            {
                return walshCodeData;
            }

            // Elements with status 3 come back null from BuildWalshCodeData and are dropped here,
            // together with entries whose EcIo is invalid.
            walshCodeData.AddRange(scanData.ScanData.Select(BuildWalshCodeData).Where(WalshCodeDataIsValid));

            return walshCodeData;
        }

        private static CdmaCodeDomainWalshCodeData BuildWalshCodeData(IeCodeDomainScanDataArray.ScanDataElement scanDataElement)
        {
            if (scanDataElement.CodeChannelStatus != 3)
            {
                // Keeps only the low 8 bits of CodeChannel, so 0x1A3 becomes 0xA3 (163).
                var walshCode = (byte)(scanDataElement.CodeChannel & 0xff);
                var ecio = ExtractEcIo(scanDataElement.dataBlock.OptionalEC_I0);
                return new CdmaCodeDomainWalshCodeData(walshCode, ecio);
            }

            return null;
        }

        private static EcIo ExtractEcIo(IeCodeDomainDataBlock.TagEC_I0 optionalEcI0)
        {
            if (optionalEcI0 == null)
            {
                // A missing peak block gives the invalid marker, which WalshCodeDataIsValid later
                // filters out, so such codes never reach the output.
                return EcIo.InvalidValue;
            }

            // The peak is scaled by 100: a raw 1250 becomes 12.5 percent.
            return new EcIo(optionalEcI0.EcIoPeak_x100 / 100d, Unit.Percent);
        }

        private static bool WalshCodeDataIsValid(CdmaCodeDomainWalshCodeData item)
        {
            if (item == null)
            {
                return false;
            }

            return item.EcIo.IsValid;
        }

        public CdmaScannedCodeDomainComposer()
        {
            this.scannedPilots = new Dictionary<ushort, CdmaCodeDomainPilotData>();
        }
    }
}
