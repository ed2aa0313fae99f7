using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.EMP
{
    /// <summary>
    /// Builds the GSM neighbour list for this producer. BA-list reports set the list, and
    /// measurement and C1/C2 reports then fill it by position, so every per-index update relies on
    /// the order the BA-list report gave.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Emp)]
    [ComposerDependency(InformationElementIdentity.TvpRrState)]
    [ComposerDependency(InformationElementIdentity.TpvMphState)]
    [ComposerDependency(MessageIdentity.TvpMpgBalistReport2)]
    [ComposerDependency(MessageIdentity.TvpMphMeasurementReport)]
    [ComposerDependency(MessageIdentity.TvpMphC1C2Report)]
    public class GsmNeighborComposer : Shared.GsmNeighborComposer
    {
        /// <summary>
        /// Latest RR and MPH states. A BA-list report is taken only while both are present and
        /// valid and not passive, or while scanning.
        /// </summary>
        private TvpRrState m_rrState;
        private TvpMphState m_mphState;
        /// <summary>
        /// Last accepted BA-list, kept apart from CellList so the list can be rebuilt after it has
        /// been emptied.
        /// </summary>
        private Collection<GsmNeighborCell> m_latestReportedBaList;

        public GsmNeighborComposer()
        {
            m_latestReportedBaList = new Collection<GsmNeighborCell>();
        }

        #region Protected methods

        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.BraneNia.TvpMphBAListReport>(EvaluateBAListReport, OnBAListReport),
                    ComposerTaskBuilder.Receive<TvpMphMeasurementReport>(EvaluateMphMeasurementReport, OnMphMeasurementReport),
                    ComposerTaskBuilder.Receive<TvpMphC1C2Report>(EvaluateMphC1C2Report, OnMphC1C2Report),
                    ComposerTaskBuilder.Receive<TvpRrState>(ie => ie.IsInformationElement(InformationElementIdentity.TvpRrState), OnRrStateChange),
                    ComposerTaskBuilder.Receive<TvpMphState>(ie => ie.IsInformationElement(InformationElementIdentity.TpvMphState), OnMphStateChange),
                    BaseComposerTask
                );
        }

        protected override void OnModeChange(NORRIRA.InformationElement.Mode ie)
        {
            // Entering idle empties the neighbour list and publishes the empty list before the
            // base class handles the mode.
            if (ie.IsValid() && ie.Value == ModeValue.Idle)
            {
                CellList.Clear();

                this.CreateInformationElements(ie.UtcTime);
            }

            base.OnModeChange(ie);
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmNeighborComposer();
        }

        #endregion

        #region Private methods

        private bool EvaluateBAListReport(IIdentifiable msg)
        {
            // BA-list report messages for EMP (4.8) depends only on MME (v 29.0) on the BA-list handling, but not on the RR state.
            // msg.UTCTime equal 1-1-1601 sometimes so we can't rely on this one and has to get the UtcTime from the Message Base class.

            return msg.IsMessage(MessageIdentity.TvpMpgBalistReport2);
        }

        private bool AreStatesCorrect()
        {
            if (this.m_rrState != null
                && this.m_rrState.ValidAndNotNullOrPassive
                && this.m_mphState != null
                && this.m_mphState.ValidAndNotNullOrPassive)
            {
                return true;
            }

            return false;
        }

        private void OnBAListReport(NORRIRA.Decoder.Messages.BraneNia.TvpMphBAListReport msg)
        {
            // Reports that fail to decode, or that arrive while the states are not usable and no
            // scan runs, leave both lists unchanged.
            if (msg.TryDecodeMessage() && (this.AreStatesCorrect() || this.IsScanning()))
            {
                // Cleared per report and again per content element with a BA-list, so it holds the
                // cells of the last such element, as CellList does.
                this.m_latestReportedBaList.Clear();

                foreach (TvpMphBAListReport.ContentsElement contentsElement in msg.Contents)
                {
                    if (null != contentsElement.OptionalGsmBAList)
                    {
                        this.m_latestReportedBaList.Clear();
                        Collection<GsmNeighborCell> measuredFrequenciesBaList = new Collection<GsmNeighborCell>();

                        foreach (IeARFCN_16Bit gsmBAList in contentsElement.OptionalGsmBAList)
                        {
                            // Only the low 10 bits carry the ARFCN, and any higher bit marks a
                            // non-GSM900 channel. Example: 0x0412 gives ARFCN 18 (0x012) with
                            // upper bits 0x0400, so it is not GSM900.
                            int upperByte = gsmBAList.ARFCN & 0xFC00;
                            GsmArfcn arfcn = new GsmArfcn((Int16)(gsmBAList.ARFCN & 0x03FF));

                            bool isGsm900 = true;

                            if (upperByte != 0)
                            {
                                isGsm900 = false;
                            }

                            GsmNeighborCell gsmNeightborCell = new GsmNeighborCell {Arfcn = arfcn};
                            gsmNeightborCell.GuessFrequencyBand(isGsm900, !isGsm900);

                            measuredFrequenciesBaList.Add(gsmNeightborCell);
                            // Stored as a new cell object, not the instance handed to CellList.
                            this.m_latestReportedBaList.Add(new GsmNeighborCell(gsmNeightborCell));
                        }

                        // Each content element with a BA-list replaces the cell list and publishes
                        // it at once.
                        this.CellList.UpdateFromNewBaList(measuredFrequenciesBaList);

                        this.CreateInformationElements(msg.UtcTime);
                    }
                }
            }
        }

        private void OnRrStateChange(TvpRrState ie)
        {
            this.m_rrState = ie;
        }

        private void OnMphStateChange(TvpMphState ie)
        {
            this.m_mphState = ie;

            // MPH idle or TI empties the neighbour list. The state is stored above even when it is
            // not valid.
            if (ie.IsValid() && (ie.Value == TvpMphStateValue.MPH_IDLE || ie.Value == TvpMphStateValue.MPH_TI))
            {
                this.CellList.Clear();
                this.CreateInformationElements(ie.UtcTime);
            }
        }

        private bool EvaluateMphMeasurementReport(IIdentifiable msg)
        {
            return msg.IsMessage(MessageIdentity.TvpMphMeasurementReport);
        }

        private void OnMphMeasurementReport(TvpMphMeasurementReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalGsmNeighbors != null)
                {
                    // If CellList is empty, the saved BA-list is restored first when its length
                    // matches this neighbour count, so the index updates below have cells to land
                    // on.
                    TestAndRecreateBaListFromLatestReport(msg.OptionalGsmNeighbors.Neighbors.Count);

                    int i = 0;

                    // This update is for the first set of Neighbours in MPH_MEASUREMENT_REPORT.
                    // In Scanning mode this is the only place with valid RSSI values and the amount of neighbour received are also always the same.
                    // In Idle mode MME has a unique AFRCN for each Neighbour so the only way to distinguish them is to trust that they are sent in the
                    // same order that they have in the BA-List table. E.i. they must be in the same order as OnBAListReport declares them.
                    foreach (IeMphMeasurementReport_Neighbor.NeighborsElement neighborsElement in msg.OptionalGsmNeighbors.Neighbors)
                    {
                        // Neighbours past the BA-list length are dropped, because cells are
                        // matched by position, not by ARFCN.
                        if (i >= this.CellList.Count)
                        {
                            break;
                        }

                        this.CellList.UpdateBsicInBaListOrder(neighborsElement.bsic.Bsic, i);
                        this.CellList.UpdateSignalStrengthInBaListOrder((short)neighborsElement.RxLev.SignalStrength, i);
                        ++i;
                    }
                }

                // This update is for the second set of Neighbours in MPH_MEASUREMENT_REPORT.
                // In Scanning we haven't seen any support for this report.
                // In Idle mode this neighbours has only RSSI values. This update assumes that the Neighbours are sent in the same order any
                // which case they can be distinguished.
                if (msg.OptionalGsmNeighbors2 != null)
                {
                    // This set carries its own ARFCNs, so cells are matched through
                    // UpdateFromMeasurementReport rather than by position.
                    Collection<GsmNeighborCell> neighborList = new Collection<GsmNeighborCell>();

                    foreach (IeMphMeasurementReport_Neighbor2.NeighborsElement neighborsElement in msg.OptionalGsmNeighbors2.Neighbors)
                    {
                        GsmNeighborCell foundNeighborCell = new GsmNeighborCell();

                        foundNeighborCell.Arfcn = new GsmArfcn((Int16)(neighborsElement.Channel.ARFCN & 0x03FF));
                        
                        // A level of -128 is taken as no level and a BSIC of 0x40 as no BSIC. The
                        // cell is still added with those fields unset.
                        if (neighborsElement.RxLev.SignalStrength != -128)
                        {
                            foundNeighborCell.SignalStrength = new GsmSignalStrength((short)neighborsElement.RxLev.SignalStrength, Unit.Dbm);
                        }
                        
                        if (neighborsElement.bsic.bsic != 0x40)
                        {
                            foundNeighborCell.Bsic = new GsmBsic(neighborsElement.bsic.bsic);
                        }

                        bool isGsm900 = true;

                        // Same band rule as the BA-list: an ARFCN above the 10-bit range, that is
                        // above 1023, is not GSM900.
                        if (neighborsElement.Channel.ARFCN > 1023)
                        {
                            isGsm900 = false;
                        }

                        foundNeighborCell.GuessFrequencyBand(isGsm900, !isGsm900);

                        neighborList.Add(foundNeighborCell);
                    }

                    this.CellList.UpdateFromMeasurementReport(neighborList);
                }

                // Published for every decoded report, even when neither neighbour set is present.
                this.CreateInformationElements(msg.UtcTime);
            }
        }

        /// <summary>
        /// If Idle everything is working like expected. If Scanning we always get
        /// 6 neighbours and if changed band mid cycle we will removed and never to recover unless we manage to get
        /// the exact amount in the list.
        /// It should be mentioned here that this fix is to only be considered for Sony
        /// </summary>
        private void TestAndRecreateBaListFromLatestReport(int newNeighborCount)
        {
            // Rebuilds only when the list is empty, the mode is known and not idle, and the saved
            // BA-list length equals the reported count. Example: 6 saved cells and 6 reported
            // neighbours restore the list, while 5 reported leave it empty.
            if (this.CellList.Count == 0 && this.LatestMode.IsNotNullAndIsValid())
            {
                if (this.LatestMode.Value != ModeValue.Idle)
                {
                    if (this.m_latestReportedBaList.Count == newNeighborCount)
                    {
                        this.CellList.UpdateFromNewBaList(this.m_latestReportedBaList);
                    }
                }
            }
        }

        private bool EvaluateMphC1C2Report(IIdentifiable msg)
        {
            return msg.IsMessage(MessageIdentity.TvpMphC1C2Report);
        }

        private void OnMphC1C2Report(TvpMphC1C2Report msg)
        {
            if (msg.TryDecodeMessage())
            {
                foreach (TvpMphC1C2Report.ContentsElement msgContentElement in msg.Contents)
                {
                    // Neighbour C1/C2 are applied by BA-list position, like the signal levels. The
                    // list may first be restored when its length matches the C1/C2 count.
                    if (msgContentElement.OptionalNEIGHBOURCELL != null && msgContentElement.OptionalNEIGHBOURCELL.OptionalC1C2List != null)
                    {
                        // Probably tied to the SetL1CellList, if changed this should probably be changed as well. Can't find a better thing to compare with
                        // than the latest seen ba-list. In this function we get the neighbor cell count from "OptionalC1C2List.Count". If we happen
                        // to restart somwhere in the middle of a scan interval we sometimes miss the "SetL1CellList" and there are no C1/C2 for all of these
                        // cell indexes.
                        TestAndRecreateBaListFromLatestReport(msgContentElement.OptionalNEIGHBOURCELL.OptionalC1C2List.Count);

                        int i = 0;

                        foreach (TvpMphC1C2Report.ContentsElement.TagNEIGHBOURCELL.C1C2ListElement c1C2List in msgContentElement.OptionalNEIGHBOURCELL.OptionalC1C2List)
                        {
                            // Entries past the BA-list length have no cell to update and are
                            // skipped.
                            if (i >= this.CellList.Count)
                            {
                                break;
                            }

                            this.CellList.UpdateC1InBaListOrder(EmpUtility.ConvertCxValue(c1C2List.neighbourC1.value), i);
                            this.CellList.UpdateC2InBaListOrder(EmpUtility.ConvertCxValue(c1C2List.neighbourC2.value), i);
                            ++i;
                        }
                    }

                    // C31/C32 get their own restore check against their own list length, so the
                    // two lists need not match in count.
                    if (msgContentElement.OptionalNEIGHBOURCELLC31C32 != null && msgContentElement.OptionalNEIGHBOURCELLC31C32.OptionalC31C32List != null)
                    {
                        TestAndRecreateBaListFromLatestReport(msgContentElement.OptionalNEIGHBOURCELLC31C32.OptionalC31C32List.Count);

                        int i = 0;

                        foreach (TvpMphC1C2Report.ContentsElement.TagNEIGHBOURCELLC31C32.C31C32ListElement c31C32List in msgContentElement.OptionalNEIGHBOURCELLC31C32.OptionalC31C32List)
                        {
                            if (i >= this.CellList.Count)
                            {
                                break;
                            }

                            this.CellList.UpdateC31InBaListOrder(EmpUtility.ConvertCxValue(c31C32List.neighbourC31.value), i);
                            this.CellList.UpdateC32InBaListOrder(EmpUtility.ConvertCxValue(c31C32List.neighbourC32.value), i);
                            ++i;
                        }
                    }
                }
            }
        }

        #endregion

    }
}
