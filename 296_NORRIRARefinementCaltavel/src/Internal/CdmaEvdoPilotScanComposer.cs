/*
 * Builds CDMA/EV-DO pilot scan results from scanner PN scan reports, keeping the latest channel
 * result for each scan task in a table of twelve slots. Each report is filtered pilot by pilot and
 * turned into channel data, with its band class from CaltavelConversionHelper. The result is
 * stored in the slot for its task number, and the whole table is published at once. A successful
 * stop-scan response publishes an out-of-context marker and refills the table with invalid
 * placeholders.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Caltavel;
using NORRIRA.Refinement.Caltavel.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility.CdmaScanning;

[assembly: ComposerDependency(MessageIdentity.CdmaPseudoNoiseScan, typeof(CaltavelCdmaPnScanReport))]
[assembly: ComposerDependency(MessageIdentity.StopScanRsp, typeof(CaltavelStopScanResponse))]
[assembly: ComposerProducerIdentity(ProducerIdentity.CaltavelNonLps)]

namespace NORRIRA.Refinement.Caltavel.Internal
{
    [ComposerDependency(MessageIdentity.CdmaPseudoNoiseScan)]
    [ComposerDependency(MessageIdentity.StopScanRsp)]
    [ComposerProducerIdentity(ProducerIdentity.CaltavelNonLps)]
    public class CdmaEvdoPilotScanComposer : NORRIRA.Refinement.Shared.CdmaEvdoPilotScanComposer
    {
        /// <summary>
        /// Twelve slots, indexed by task number minus one; slots not yet reported hold the
        /// placeholder entries written by Reset.
        /// </summary>
        private List<ChannelData> m_scanDataList;
        /// <summary>
        /// Besides the two scanner message handlers, the choice also includes the base class task.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new[]
            {
                BaseComposerTask,
                ComposerTaskBuilder.Receive<CaltavelCdmaPnScanReport>(msg => msg.IsMessage(MessageIdentity.CdmaPseudoNoiseScan), OnCaltavelCdmaPnScanReport),
                ComposerTaskBuilder.Receive<CaltavelStopScanResponse>(msg => msg.IsMessage(MessageIdentity.StopScanRsp), OnCaltavelStopScanResponse),
            });
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaEvdoPilotScanComposer();
        }

        private void OnCaltavelCdmaPnScanReport(CaltavelCdmaPnScanReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The table is created on the first report and rebuilt whenever it does not hold
                // exactly twelve slots, so the slot index below always falls inside it.
                if (m_scanDataList == null || m_scanDataList.Count != 12)
                {
                    Reset();
                }

                byte TaskID = msg.TaskNumber;
                // Only task numbers 1 to 11 are accepted, going to slots 0 to 10; any other number
                // drops the report and leaves the table unchanged.
                if (TaskID > 0 && TaskID < 12)
                {
                    List<PilotData> pilotDatas = new List<PilotData>();

                    for (int pnCounter = 0; pnCounter < msg.CdmaPnDataStruct.Count; ++pnCounter)
                    {
                        PilotData currentPilotData = new PilotData();
                        currentPilotData.EcIo = new EcIo(msg.CdmaPnDataStruct[pnCounter].PilotEcIo, Unit.Decibel);
                        currentPilotData.Delay = msg.CdmaPnDataStruct[pnCounter].TimeDelay;

                        // A pilot is dropped when none of Ec/Io, delay or delay spread is present.
                        if (!IsAnyScanDataFullValid(currentPilotData))
                        {
                            continue;
                        }

                        // The channel RSSI is passed in hundredths, truncated by the cast; for
                        // example, -50.257 dBm becomes -5025.
                        if (!IsValidityOfScanDataOk(currentPilotData, msg.CdmaPnDataStruct[pnCounter].PN, (int)(msg.Rssi * 100)))
                        {
                            continue;
                        }

                        currentPilotData.PilotPn = msg.CdmaPnDataStruct[pnCounter].PN;

                        pilotDatas.Add(currentPilotData);
                    }


                    ChannelData newData = new ChannelData(
                            new CdmaChannelNumber((short)msg.Channel),
                            new ReceivedSignalStrength(msg.Rssi, Unit.Decibelmilliwatt),
                            pilotDatas,
                            NORRIRA.Refinement.Caltavel.Internal.CaltavelConversionHelper.ConvertToBandClass(msg.Band));

                    // The report replaces the slot's previous result, and the full table,
                    // placeholder slots included, is published on every accepted report.
                    m_scanDataList[TaskID - 1] = newData;
                    base.CreateCdmaEvdoPilotScan(msg.UtcTime, m_scanDataList);
                }
            }
        }

        /// <summary>
        /// Only a decoded stop response with a good return code publishes the out-of-context marker
        /// and clears the table.
        /// </summary>
        private void OnCaltavelStopScanResponse(CaltavelStopScanResponse msg)
        {
            if (msg.TryDecodeMessage() && (msg.errorCode == NORRIRA.Decoder.Messages.Caltavel.CaltavelReturnCodes.CommandProcessedGood))
            {
                base.CreateOutOfContext(msg.UtcTime);
                Reset();
            }
        }

        /// <summary>
        /// Fills the table with twelve placeholders that carry invalid channel and RSSI values, no
        /// pilots and an Unknown band.
        /// </summary>
        private void Reset()
        {
            m_scanDataList = new List<ChannelData>();
            for (int i = 0; i < 12; i++)
            {
                m_scanDataList.Add(new ChannelData(CdmaChannelNumber.InvalidValue, ReceivedSignalStrength.InvalidValue, new List<PilotData>(), CdmaBandClass.Unknown));
            }
        }
        /// <summary>
        /// True if at least one of Ec/Io, delay or delay spread is present; this class never sets
        /// DelaySpread, so it holds whatever a new PilotData starts with.
        /// </summary>
        private static bool IsAnyScanDataFullValid(PilotData pilotData)
        {
            if (pilotData.EcIo.IsValid || pilotData.Delay != null || pilotData.DelaySpread != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rejects PN offsets above 511, and rejects a pilot whose Ec, computed in hundredths as
        /// RSSI plus Ec/Io, would be above 0 dBm. For example, RSSI -5000 and Ec/Io -3 dB give
        /// -5300, so the pilot is kept; RSSI 200 and Ec/Io -1 dB give 100, so it is dropped.
        /// Without a valid Ec/Io, only the PN check applies.
        /// </summary>
        private static bool IsValidityOfScanDataOk(PilotData pilotData, ushort pilotId, int io_x100)
        {
            if (pilotId > 511)
            {
                return false;
            }
            if (pilotData.EcIo.IsValid)
            {
                if (pilotData.EcIo.IsValid && ((io_x100 + pilotData.EcIo.ToDouble(Unit.Decibel).Value * 100) > 0))
                {
                    return false;
                }
            }

            return true;
        }

    }

}
