/*
 * Turns HiSilicon inter-layer cell measurement notifications into EPS neighbor entries for the
 * shared EPS neighbor composer base. OnActivate offers a receive task for that message beside the
 * inherited base task. After a successful decode, the handler replaces the stored neighbors for
 * the measured frequency or frequencies. Intra-frequency results are checked against the latest
 * serving cell EARFCN and identity, so the serving cell is not added as its own neighbor.
 * Inter-frequency results are added without that check, and a message that fails to decode changes
 * nothing.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility.EpsNeighbor;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.HiSilicon.Neighbor
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HISILICON_CUSTOM_NTF_L1_INTERLAYER_CELL_MEAS_RESULT)]
    public class EpsNeighborComposer : Shared.EpsNeighborComposer
    {
        #region Protected methods

        protected override IComposerTask OnActivate()
        {
            // The receive task accepts only messages whose identity matches the dependency
            // declared on the class; the inherited base task stays available through the choice.
            return ComposerTaskBuilder.Choice
                (
                    BaseComposerTask,
                    ComposerTaskBuilder.Receive<HiSiliconInterlayerCellMeasurementResult>(msg => msg.IsMessage(MessageIdentity.HISILICON_CUSTOM_NTF_L1_INTERLAYER_CELL_MEAS_RESULT), OnHiSiliconInterlayerCellMeasurementResult)
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsNeighborComposer();
        }

        #endregion

        #region Private methods

        private void OnHiSiliconInterlayerCellMeasurementResult(HiSiliconInterlayerCellMeasurementResult msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Intra-frequency results take precedence: when they are present, any
                // inter-frequency part of the same message is ignored because of the else-if
                // below.
                IeCellMeasurementInformationIntraFrequency intraFreqInfo = msg.Contents.OptionalIntraFreqMeasurement;

                if (intraFreqInfo != null)
                {
                    Earfcn earfcn = intraFreqInfo.GetEarfcn();

                    // An invalid EARFCN drops the whole intra-frequency result and leaves the
                    // stored neighbors untouched.
                    if(earfcn.IsValid)
                    {
                        // Clearing the entries for this EARFCN first means a cell missing from the
                        // new report disappears instead of keeping stale values; entries on other
                        // EARFCNs are kept.
                        RemoveNeighborsWithEarfcn(earfcn);

                        foreach (var item in intraFreqInfo.IntraFrequencyMeasurementResult)
                        {
                            // An entry is skipped only when both its EARFCN and its cell id equal
                            // the latest serving cell; if either serving value is unknown, every
                            // entry is added.
                            if (IsServingCell(earfcn, item.CellId) == false)
                            {
                                // RSSI is tagged as dBm, while RSRP and RSRQ are passed to their
                                // wrappers as received.
                                ReceivedSignalStrength signalStrength = new ReceivedSignalStrength(item.Rssi, DataModel.Unit.dBm);
                                EpsRsrp rsrp = new EpsRsrp(item.Rsrp);
                                EpsRsrq rsrq = new EpsRsrq(item.Rsrq);
                                OnAddNewNeighborMeasurement(new EpsNeighbor(item.CellId, earfcn, signalStrength, rsrp, rsrq));
                            }
                        }
                    }
                }
                else if (msg.Contents.OptionalInterFreqMeasurement != null)
                {
                    // Without an in-context serving EARFCN nothing is removed, so inter-frequency
                    // entries from earlier reports stay beside the new ones.
                    if(Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellDownlinkEarfcn))
                    {
                        // Removes every neighbor that is not on the serving EARFCN, so
                        // intra-frequency entries survive while inter-frequency entries are
                        // rebuilt from this report.
                        RemoveNeighborsWithOtherEarfcn(LatestEpsServingCellDownlinkEarfcn.PrimaryEarfcn);
                    }

                    IeCellMeasurementInformationInterFrequency interFreqInfo = msg.Contents.OptionalInterFreqMeasurement;
                    foreach (var item in interFreqInfo.InterFrequencyResultList)
                    {
                        // Each result list has its own EARFCN, shared by all the cells measured in
                        // it; unlike the intra-frequency path, its validity is not checked here.
                        Earfcn earfcn = item.GetEarfcn();
                        foreach (var measResult in item.InterFrequencyMeasurementResult)
                        {
                            var cellId = measResult.CellId;
                            var newSignalStength = new ReceivedSignalStrength(measResult.Rssi, DataModel.Unit.dBm);
                            var rsrp = new EpsRsrp(measResult.Rsrp);
                            var rsrq = new EpsRsrq(measResult.Rsrq);

                            OnAddNewNeighborMeasurement(new EpsNeighbor(cellId, earfcn, newSignalStength, rsrp, rsrq));
                        }
                    }
                }
            }
        }

        /// <summary> Returns true if the given EARFCN and cell identity belong to the serving cell for this composer. </summary>
        private bool IsServingCell(Earfcn earfcn, int cellIdentity)
        {
            // Starts as false, so missing or out-of-context serving information never hides a
            // neighbor.
            bool isServingCell = false;

            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellDownlinkEarfcn) &&
                Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellIdentity))
            {
                isServingCell = LatestEpsServingCellDownlinkEarfcn.PrimaryEarfcn.Equals(earfcn) && LatestEpsServingCellIdentity.PrimaryCellIdentity.Equals(cellIdentity);
            }

            return isServingCell;
        }

        #endregion
    }
}
