/*
 * Turns PCTEL top-N pilot scan messages into TD-SCDMA pilot scan results and closes scans when
 * their stop messages arrive. OnActivate routes pilot data and stop-scan messages to the two
 * handlers, alongside the base composer task. The pilot handler records each TD-SCDMA scan number
 * in scanNumberList, and the stop handler consumes that number later. Each pilot entry is
 * converted by FillScanData, then filtered on its pilot status and by IsValidityOfScanDataOk,
 * before the batch is passed to Create.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.CdmaScanning;
using MSG = NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Refinement.PCTEL.PctelScan.Internal
{
    [ComposerDependency(MessageIdentity.IdentityPctelMessageStopScan)]
    [ComposerDependency(MessageIdentity.PctelTopNPilotScanData)]
    [ComposerProducerIdentity(ProducerIdentity.PctelProducer)]
    public class
        TdscdmaPilotScanComposer : Shared.TdscdmaPilotScanComposer
    {
        /// <summary>
        /// Holds the scan numbers seen in TD-SCDMA pilot data, without duplicates, so that a stop
        /// message is acted on only for a scan this composer has seen.
        /// </summary>
        private readonly List<ushort> scanNumberList;

        public TdscdmaPilotScanComposer()
        {
            scanNumberList = new List<ushort>();
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<MSG.PctelTopNPilotScanDataMessage>(
                    msg => msg.IsMessage(MessageIdentity.PctelTopNPilotScanData),
                    OnPctelTopNPilotScanDataMessageResponse),
                ComposerTaskBuilder.Receive<MSG.PctelStopScanMessage>(
                    msg => msg.IsMessage(MessageIdentity.IdentityPctelMessageStopScan),
                    OnPctelStopScanMessage));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaPilotScanComposer();
        }

        /// <summary>
        /// A stop message that fails to decode, reports a non-success status, or names an unknown
        /// scan number is ignored. Otherwise the scan number is removed, so a repeated stop for the
        /// same scan emits nothing.
        /// </summary>
        private void OnPctelStopScanMessage(MSG.PctelStopScanMessage msg)
        {
            if(!msg.TryDecodeMessage())
                return;

            if(msg.Status != MSG.PctelStatus.Success)
                return;

            if(!ScanNumberExist(msg.ScanNumber))
                return;

            scanNumberList.Remove(msg.ScanNumber);
            CreateOutOfContext(msg.UtcTime);
        }

        private void OnPctelTopNPilotScanDataMessageResponse(MSG.PctelTopNPilotScanDataMessage msg)
        {
            if(!msg.TryDecodeMessage() || msg.OptionalCORRECT == null)
                return;

            if(msg.OptionalCORRECT.ProtocolScanned != MSG.PctelProtocolCodes.Tdscdma)
                return;

            // The scan number is recorded before the scan data null check, so a later stop message
            // for this scan is still honoured even when this message carries no pilots.
            if(!ScanNumberExist(msg.OptionalCORRECT.ScanNumber))
            {
                scanNumberList.Add(msg.OptionalCORRECT.ScanNumber);
            }

            // The channel value is wrapped as the UARFCN passed to Create.
            var scanNumber = (short) msg.OptionalCORRECT.Channel;

            var dti1xScanDataArray = msg.OptionalCORRECT.OptionalScanData;
            if(dti1xScanDataArray == null)
                return;

            // Each entry is converted first so that the validity check can inspect the resulting
            // PilotData. Only entries whose status is accepted and which pass validation reach
            // Create.
            var pilotScanData = dti1xScanDataArray.ScanData
                .Select(t => new {t, scanData = FillScanData(t.PilotNumber, t.dataBlock)})
                .Where(p => IsDtiPilotStatusOk(p.t.PilotStatus)
                            && IsValidityOfScanDataOk(p.scanData, msg.OptionalCORRECT.Io_x100))
                .Select(p => p.scanData).ToList();

            Create(msg.UtcTime, pilotScanData,
                msg.OptionalCORRECT.Io_x100, new Uarfcn(scanNumber));
        }

        /// <summary>
        /// A pilot number of 512 returns an empty PilotData without reading the data block. Scaled
        /// fields are divided back to real units: an EcIoPeak_x100 of -1250 gives -12.5 dB, and an
        /// EpsIo_xMinus8 of 40 gives -5.0.
        /// </summary>
        private static PilotData FillScanData(int cpi, MSG.IeDtiPilotDataBlock dataBlock)
        {
            var pilotData = new PilotData();
            if (cpi == 512)
            {
                return pilotData;
            }
            pilotData.PilotPn = cpi;
            if (dataBlock.OptionalEC_I0 != null)
            {
                pilotData.EcIo = new EcIo(dataBlock.OptionalEC_I0.EcIoPeak_x100/100d, Unit.Db);
                // EpsIo is read only when an Ec/Io block is present.
                if (dataBlock.OptionalEPS_I0 != null)
                {
                    pilotData.EpsIo = dataBlock.OptionalEPS_I0.EpsIo_xMinus8/-8.0;
                }
            }
            if (dataBlock.OptionalTDSCDMA_TO != null)
            {
                pilotData.TimeOffset = (int)dataBlock.OptionalTDSCDMA_TO.TimeOffset;
            }
            if (dataBlock.OptionalSIR != null)
                pilotData.Sir = dataBlock.OptionalSIR.SIR_x100 / 100.0;

            return pilotData;
        }

        /// <summary>
        /// Rejects pilot numbers above 127. Otherwise the pilot is accepted when Ec/Io has no
        /// value, or when (ioX100 + Ec/Io) / 100 is not positive. For example, ioX100 = -8000 and
        /// Ec/Io = -12.5 gives -80.125, so the pilot is kept.
        /// </summary>
        private static bool IsValidityOfScanDataOk(PilotData pilotData, short ioX100)
        {
            if(pilotData.PilotPn > 127)
                return false;

            var ecioX100 = pilotData.EcIo.ToDouble(Unit.Db);
            if(!ecioX100.HasValue || !((ioX100 + ecioX100.Value) / 100d > 0))
                return true;

            return false;
        }

        /// <summary>
        /// Only pilot status codes 0 and 2 are accepted.
        /// </summary>
        private static bool IsDtiPilotStatusOk(int pilotStatus)
        {

            switch (pilotStatus)
            {
                    case 0:
                    case 2:
                        return true;
                    default:
                        return false;
            }
        }

        private bool ScanNumberExist(ushort scanNumber)
        {
            return scanNumberList.Any(number => number == scanNumber);
        }
    }
}
