/*
 * Turns PCTEL RSSI scan messages for the TD-SCDMA protocol into TD-SCDMA RSSI scan results, and
 * emits an out-of-context item when a matching stop-scan message arrives. The data handler stores
 * the scan number in taskId, and the stop handler compares against it. Each data message produces
 * one result on its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.TdscdmaScanning;
using MSG = NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Refinement.PCTEL.PctelScan.Internal
{
    [ComposerDependency(MessageIdentity.IdentityPctelMessageStopScan)]
    [ComposerDependency(MessageIdentity.PctelRssiScanDataMessage)]
    [ComposerProducerIdentity(ProducerIdentity.PctelProducer)]
    public class
        TdscdmaRssiScanComposer : NORRIRA.InformationElement.
            TdscdmaRssiScanComposer
    {
        /// <summary>
        /// Starts at short.MinValue so that no stop message can match before data has arrived.
        /// Afterwards it holds only the latest scan number, so a stop for an earlier scan is
        /// ignored.
        /// </summary>
        private short taskId;
        private List<TdscdmaRssiScanData> tdscdmaRssiScanDataList;

        public TdscdmaRssiScanComposer()
        {
            taskId = short.MinValue;
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MSG.PctelRssiScanDataMessage>(
                    msg => msg.IsMessage(MessageIdentity.PctelRssiScanDataMessage),
                    OnPctelRssiScanDataMessage),
                ComposerTaskBuilder.Receive<MSG.PctelStopScanMessage>(
                    msg => msg.IsMessage(MessageIdentity.IdentityPctelMessageStopScan),
                    OnPctelStopScanMessage));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaRssiScanComposer();
        }

        private void OnPctelStopScanMessage(MSG.PctelStopScanMessage msg)
        {
            // The scan number is compared against taskId, the number stored from the most recent
            // data message.
            if (msg.TryDecodeMessage() && msg.Status == MSG.PctelStatus.Success && msg.ScanNumber == taskId)
            {
                CreateOutOfContext(msg.UtcTime);
            }

        }

        private void OnPctelRssiScanDataMessage(MSG.PctelRssiScanDataMessage msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalCORRECT != null &&
                msg.OptionalCORRECT.OptionalScanData != null)
            {
                // Messages with an empty scan data list or another protocol return early and leave
                // taskId unchanged.
                if (msg.OptionalCORRECT.OptionalScanData.Count <= 0
                    || msg.OptionalCORRECT.ProtocolScanned != MSG.PctelProtocolCodes.Tdscdma)
                {
                    return;
                }

                taskId = (short) msg.OptionalCORRECT.ScanNumber;

                var tdscdmaRssiScanDataItemList = new List<TdscdmaRssiScanDataItem>();

                for (int i = 0; i < msg.OptionalCORRECT.OptionalScanData.Count; i++)
                {
                    // RSSI arrives in hundredths of a dBm, so an Rssi_x100 of -8550 becomes -85.5
                    // dBm.
                    var rssi = new ReceivedSignalStrength(
                        msg.OptionalCORRECT.OptionalScanData[i].Rssi_x100/100d,
                        Unit.Dbm);
                    var frequency = new Earfcn(msg.OptionalCORRECT.OptionalScanData[i].Channel);

                    var tdscdmaRssiScanDataItem =
                        new TdscdmaRssiScanDataItem(frequency, rssi);

                    tdscdmaRssiScanDataItemList.Add(tdscdmaRssiScanDataItem);
                }

                // The entry count is the same count that the loop iterated over.
                var tdscdmaRssiScanData = new TdscdmaRssiScanData(msg.OptionalCORRECT.OptionalScanData.Count,
                    (short) msg.OptionalCORRECT.BandUsed, tdscdmaRssiScanDataItemList);

                // The list is created here and reset to null after Create, so each Create call
                // receives a list holding only this message's single result.
                if (tdscdmaRssiScanDataList == null)
                {
                    tdscdmaRssiScanDataList = new List<TdscdmaRssiScanData>();
                }

                tdscdmaRssiScanDataList.Add(tdscdmaRssiScanData);

                Create(msg.UtcTime, tdscdmaRssiScanDataList);

                tdscdmaRssiScanDataList = null;
            }
        }
    }
}
