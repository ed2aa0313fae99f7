/*
 * Builds Qualcomm GSM neighbor lists for the shared intersystem GSM neighbor composer from WCDMA
 * compressed-mode and LTE ML1 GSM measurement messages. Each handler builds three parallel lists,
 * where index i of the ARFCN, BSIC and signal strength lists describes the same cell. It passes
 * them to CreateIfChanged, or calls CreateOutOfContext when no cell was found. Serving-cell RSRP
 * and CPICH Ec/No elements act only as a clock. When one arrives more than
 * MaxSecondsBetweenUpdates after the last GSM measurement, the list is declared out of context
 * once.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using IdentityRepository = NORRIRA.IdentityRepository;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.IntersystemNeighbor
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommWcdmaCompressedModeGsmMeasurements)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EpsServingCellRsrp)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.WcdmaServingActiveCpichEcNo)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_Lte_Ml1_Gsm_Measurements_Id)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
    public class IntersystemGsmNeighborComposer : Shared.IntersystemGsmNeighborComposer
    {
        #region Constructors (1) 

        public IntersystemGsmNeighborComposer()
        {
        }

        #endregion Constructors 

        #region Methods (6) 

        // Protected Methods (2) 

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<EpsServingCellRsrp>
                (
                    ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EpsServingCellRsrp),
                    OnEpsServingCellRsrp
                ),
                ComposerTaskBuilder.Receive<WcdmaServingActiveCpichEcNo>
                (
                    ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.WcdmaServingActiveCpichEcNo),
                    OnWcdmaServingActiveCpichEcNo
                ),
                ComposerTaskBuilder.Receive<QualcommLteMl1GsmMeasurements>
                (
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_Lte_Ml1_Gsm_Measurements_Id),
                    OnQualcommLteMl1GsmMeasurements
                ),
                ComposerTaskBuilder.Receive<QualcommWcdmaCompressedModeGsmMeasurements>
                (
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommWcdmaCompressedModeGsmMeasurements),
                    OnQualcommWcdmaCompressedModeGsmMeasurements
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new IntersystemGsmNeighborComposer();
        }

        // Private Methods (4) 

        private void OnEpsServingCellRsrp(EpsServingCellRsrp ie)
        {
            // A null timestamp means either that no GSM measurement has arrived yet or that
            // staleness was already reported, so later serving-cell samples do not repeat the
            // out-of-context call.
            if (timeOfLatestUpdate != null)
            {
                TimeSpan diff = ie.UtcTime.Subtract(timeOfLatestUpdate);

                // Duration makes the gap absolute. With the 6 s limit, a measurement at 10.0 s and
                // an RSRP sample at 16.5 s give 6.5 s, which triggers the reset.
                if (diff.Duration().TotalSeconds > MaxSecondsBetweenUpdates)
                {
                    CreateOutOfContext(ie.UtcTime);

                    timeOfLatestUpdate = null;
                }
            }
        }

        /// <summary>
        /// Runs the same staleness check as OnEpsServingCellRsrp, driven by WCDMA serving Ec/No
        /// samples.
        /// </summary>
        private void OnWcdmaServingActiveCpichEcNo(WcdmaServingActiveCpichEcNo ie)
        {
            if (timeOfLatestUpdate != null)
            {
                TimeSpan diff = ie.UtcTime.Subtract(timeOfLatestUpdate);

                if (diff.Duration().TotalSeconds > MaxSecondsBetweenUpdates)
                {
                    CreateOutOfContext(ie.UtcTime);

                    timeOfLatestUpdate = null;
                }
            }
        }

        private void OnQualcommWcdmaCompressedModeGsmMeasurements(QualcommWcdmaCompressedModeGsmMeasurements msg)
        {
            // The timestamp is recorded before decoding, so even a message that fails to decode
            // restarts the staleness window.
            timeOfLatestUpdate = msg.UtcTime;

            if (msg.TryDecodeMessage())
            {
                List<GsmArfcn> GsmArfcnList = new List<GsmArfcn>();
                List<GsmBsic> GsmBsicList = new List<GsmBsic>();
                List<GsmSignalStrength> GsmSignalStrengthList = new List<GsmSignalStrength>();

                for (Int32 i = 0; i < msg.Entity_array.Count; i++)
                {
                    // Each entity contributes either one SCH decode result or a set of periodic
                    // RSSI carriers; an entity with neither is skipped.
                    if (msg.Entity_array[i].OptionalSch != null)
                    {
                        IeGsmSchDecode schDecode = msg.Entity_array[i].OptionalSch;

                        GsmArfcnList.Add(new GsmArfcn((Int16)schDecode.CarrierArfcn));
                        // RSSI is reported in 1/16 dBm. Dividing by 16.0 and casting to Int16
                        // truncates toward zero, so -1352 gives -84.5 and then -84 dBm.
                        GsmSignalStrengthList.Add(new GsmSignalStrength((Int16)(schDecode.Rssi_dBm_x16 / 16.0), Unit.dBm));

                        // A decoded BSIC is kept only when the CRC-pass section exists, shows no
                        // BSIC mismatch and is flagged applicable. Otherwise the invalid value is
                        // added, which keeps the three lists aligned.
                        if (schDecode.BsicVerification.OptionalCRC_PASS != null && schDecode.BsicVerification.OptionalCRC_PASS.BsicMismatch == 0 && schDecode.BsicVerification.OptionalCRC_PASS.Applicable == 1)
                        {
                            // NCC 3 and BCC 5 give 8*3+5 = 29.
                            GsmBsicList.Add(new GsmBsic((byte)(8 * schDecode.SchDecodeData.Bsic.NCC + schDecode.SchDecodeData.Bsic.BCC)));
                        }
                        else
                        {
                            GsmBsicList.Add(GsmBsic.InvalidValue);
                        }
                    }
                    else if (msg.Entity_array[i].OptionalPerodicRssi != null)
                    {
                        IeGsmPeriodicRssiMeasRpt periodicRssi = msg.Entity_array[i].OptionalPerodicRssi;
                        
                        for (Int32 j = 0; j < periodicRssi.GsmCarrier_array.Count; j++)
                        {
                            // Only carriers whose measurement state is 2 or 4 are listed. Periodic
                            // RSSI carries no BSIC, so each listed carrier gets the invalid value.
                            if (periodicRssi.GsmCarrier_array[j].CellMeasState == 2
                                || periodicRssi.GsmCarrier_array[j].CellMeasState == 4)
                            {
                                GsmArfcnList.Add(new GsmArfcn((Int16)periodicRssi.GsmCarrier_array[j].CarrierArfcn));
                                GsmSignalStrengthList.Add(new GsmSignalStrength((Int16)(periodicRssi.GsmCarrier_array[j].Rssi_dBm_x16 / 16.0), Unit.dBm));
                                GsmBsicList.Add(GsmBsic.InvalidValue);
                            }
                        }
                    }
                }

                // A decoded message that yields no cells is reported as out of context rather than
                // as an empty list.
                if (GsmArfcnList.Any())
                {
                    CreateIfChanged(msg.UtcTime, GsmArfcnList, GsmBsicList, GsmSignalStrengthList);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommLteMl1GsmMeasurements(QualcommLteMl1GsmMeasurements msg)
        {
            timeOfLatestUpdate = msg.UtcTime;

            if (msg.TryDecodeMessage() && msg.NumberSubpackets > 0 && msg.Subpackets != null)
            {
                // Each subpacket with a version 1 GSM RSSI measurement makes its own call, so one
                // message can produce several lists or several out-of-context reports.
                foreach (var item in msg.Subpackets)
                {
                    if (item.OptionalGsmRssiMeasurement != null && item.OptionalGsmRssiMeasurement.OptionalVersion1 != null)
                    {
                        IeLteGsmRssiMeasurement.TagVersion1 measurement = item.OptionalGsmRssiMeasurement.OptionalVersion1;

                        List<GsmArfcn> GsmArfcnList = new List<GsmArfcn>();
                        List<GsmBsic> GsmBsicList = new List<GsmBsic>();
                        List<GsmSignalStrength> GsmSignalStrengthList = new List<GsmSignalStrength>();

                        // NumCells bounds the loop over GsmCells. If it is 0, the lists stay empty
                        // and the subpacket is reported as out of context.
                        for (Int32 i = 0; i < measurement.NumCells; i++)
                        {
                            GsmArfcn currArfcn = new GsmArfcn((Int16)measurement.GsmCells[i].Arfcn);
                            GsmArfcnList.Add(currArfcn);
                            
                            // The average RSSI is also in 1/16 dBm and is truncated the same way;
                            // this source provides no BSIC.
                            double rssidbm = measurement.GsmCells[i].RssiAvgDbmx16 / 16.0;
                            GsmSignalStrength currGsmSignalStrength = new GsmSignalStrength((Int16)rssidbm, Unit.dBm);
                            GsmSignalStrengthList.Add(currGsmSignalStrength);

                            GsmBsicList.Add(GsmBsic.InvalidValue);
                        }

                        if (GsmArfcnList.Any())
                        {
                            CreateIfChanged(msg.UtcTime, GsmArfcnList, GsmBsicList, GsmSignalStrengthList);
                        }
                        else
                        {
                            CreateOutOfContext(msg.UtcTime);
                        }
                    }
                }
            }
        }
        #endregion Methods 

        /// <summary>
        /// Gap in seconds between the last GSM measurement and a serving-cell sample beyond which
        /// the neighbor list is treated as stale.
        /// </summary>
        private const int MaxSecondsBetweenUpdates = 6;
        /// <summary>
        /// Arrival time of the last GSM measurement message. It is null before the first one
        /// arrives and after staleness has been reported.
        /// </summary>
        private UtcTime timeOfLatestUpdate;
    }
}
