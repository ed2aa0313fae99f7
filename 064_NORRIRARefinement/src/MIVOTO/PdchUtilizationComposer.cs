/*
 * Turns per-timeslot PDCH block reports into downlink coding-scheme statistics and uplink
 * block-type utilization shares. The latest timeslot-used elements for each direction are stored
 * and used for two things: mapping a reported real timeslot to an index, and telling how many
 * timeslots make up a full round. Block reports arrive one timeslot at a time, and a timeslot not
 * higher than the previous one starts a new round. Once a round covers as many timeslots as the
 * stored element lists, the accumulated counts are handed to the base class output methods. A
 * channel report drops all counts and clears the published PDCH elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.PdchUtilizationStatistics;

namespace NORRIRA.Refinement.MIVOTO
{
    /// <summary>
    /// Registers each message and information element the composer consumes; the four block-report
    /// identities are two alternative downlink and uplink formats that route into the same two
    /// handling methods.
    /// </summary>
    [ComposerDependency(MessageIdentity.TvpPhPDCHBlockReportDl)] // SonyEricsson Sierra C865
    [ComposerDependency(MessageIdentity.TvpPhPDCHBlockReportUl)] // SonyEricsson Sierra C865
    [ComposerDependency(MessageIdentity.TvpPhBlockReportDL)]     // SonyEricsson K800i
    [ComposerDependency(MessageIdentity.TvpPhBlockReportUL)]     // SonyEricsson K800i
    [ComposerDependency(MessageIdentity.TvpMphChannelReport)]
    [ComposerProducerIdentity(ProducerIdentity.PdchUtilization)]
    [ComposerDependency(InformationElementIdentity.GsmTimeslotUsedDownlink)]
    [ComposerDependency(InformationElementIdentity.GsmTimeslotUsedUplink)]
    public class PdchUtilizationComposer : Shared.PdchUtilizationComposer
    {
        /// <summary>
        /// Both statistics objects must exist before ClearAllStatistics runs, because it clears
        /// them and sets both last-timeslot markers to int.MaxValue.
        /// </summary>
        public PdchUtilizationComposer()
        {
            accumulatedDownlinkInfo = new PdchUtilizationStatisticsDownlink();
            accumulatedUplinkInfo = new PdchUtilizationStatisticsUplink();
            ClearAllStatistics();
        }

        protected override IComposerTask OnActivate()
        {
            // Besides the base task, each incoming item is dispatched by identity to a handler;
            // the two timeslot-used elements only update stored state, while the block reports
            // drive the accumulation and output.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<GsmTimeslotUsedUplink>(ie => ie.IsInformationElement(InformationElementIdentity.GsmTimeslotUsedUplink), OnGsmTimeslotUsedUplink),
                ComposerTaskBuilder.Receive<GsmTimeslotUsedDownlink>(ie => ie.IsInformationElement(InformationElementIdentity.GsmTimeslotUsedDownlink), OnGsmTimeslotUsedDownlink),
                ComposerTaskBuilder.Receive<TvpMphChannelReport>(msg => msg.IsMessage(MessageIdentity.TvpMphChannelReport), OnTvpMphChannelReport),
                ComposerTaskBuilder.Receive<TvpPhPdchBlockReportDl>(msg => msg.IsMessage(MessageIdentity.TvpPhPDCHBlockReportDl), OnTvpPhPdchBlockReportDlMessage),
                ComposerTaskBuilder.Receive<TvpPhPdchBlockReportUl>(msg => msg.IsMessage(MessageIdentity.TvpPhPDCHBlockReportUl), OnTvpPhPdchBlockReportUlMessage),
                ComposerTaskBuilder.Receive<TvpPhBlockReportDL>(msg => msg.IsMessage(MessageIdentity.TvpPhBlockReportDL), OnTvpPhBlockReportDLMessage),
                ComposerTaskBuilder.Receive<TvpPhBlockReportUL>(msg => msg.IsMessage(MessageIdentity.TvpPhBlockReportUL), OnTvpPhBlockReportULMessage) );            
        }

        protected override IComposer OnCreateDefault()
        {
            return new PdchUtilizationComposer();
        }

        /// <summary>
        /// Set only from the receive handler, so it holds whichever element arrived last and is
        /// null until the first one arrives.
        /// </summary>
        protected GsmTimeslotUsedUplink LatestGsmTimeslotUsedUplink
        {
            get { return latestGsmTimeslotUsedUplink; }
            private set { latestGsmTimeslotUsedUplink = value; }
        }

        protected GsmTimeslotUsedDownlink LatestGsmTimeslotUsedDownlink
        {
            get { return latestGsmTimeslotUsedDownlink; }
            private set { latestGsmTimeslotUsedDownlink = value; }
        }

        private static bool IsValidBlock(IeBlockQualityPdchDlBase pdchBase, IeBlockQualityPdchCS codingScheme, bool useBaseBlock, int blockIndex)
        {
            bool isValidBlock = false;
            // A block is accepted when its coding-scheme entry at blockIndex is at most 12; with
            // useBaseBlock the per-block entry of pdchBase is also read, so both arrays must cover
            // blockIndex.
            if (useBaseBlock && 0 == pdchBase.Optionalblock[blockIndex].BFI && codingScheme.CSBlockArray[blockIndex] <= 12)
            {
                isValidBlock = true;
            }
            else if (codingScheme.CSBlockArray[blockIndex] <= 12)
            {
                isValidBlock = true;
            }
            return isValidBlock;
        }

        private void OnTvpPhPdchBlockReportDlMessage(TvpPhPdchBlockReportDl msg)
        {
                // The coding scheme may still be null here; HandleBlockReportDownlink checks it
                // before counting blocks.
                if (msg.TryDecodeMessage() && null != msg.OptionalPdchBase && null != msg.OptionalbqPdchDlBlTypeOption)
                {
                    HandleBlockReportDownlink(msg.UtcTime, msg.OptionalPdchBase, msg.OptionalPdchCodingScheme, msg.OptionalbqPdchDlBlTypeOption);
                }
        }

        private void OnTvpPhBlockReportDLMessage(TvpPhBlockReportDL msg)
        {
            if (msg.TryDecodeMessage())
            { 
                if (null != msg.OptionalPdchBase)
                {
                    if (null != msg.OptionalPdchBlTypeOption)
                    {
                        HandleBlockReportDownlink(msg.UtcTime, msg.OptionalPdchBase, msg.OptionalPdchCodingScheme, msg.OptionalPdchBlTypeOption);
                    }
                }
            }
        }

        private void OnTvpPhPdchBlockReportUlMessage(TvpPhPdchBlockReportUl msg)
        {
                if (msg.TryDecodeMessage())
                {
                    if (null != msg.OptionalPdchBase && null != msg.OptionalbqPdchUlBlTypeOption)
                    {
                        HandleBlockReportUplink(msg.UtcTime, msg.OptionalPdchBase, msg.OptionalbqPdchUlBlTypeOption);
                    }
                }                    
        }

        private void OnTvpPhBlockReportULMessage(TvpPhBlockReportUL msg)
        {
                if (msg.TryDecodeMessage())
                {
                        if (null != msg.OptionalPdchBase)
                        {
                            if (null != msg.OptionalbqPdchUlBlTypeOption)
                            {
                                HandleBlockReportUplink(msg.UtcTime, msg.OptionalPdchBase, msg.OptionalbqPdchUlBlTypeOption);
                            }
                        }
                }
        }

        /// <summary>
        /// A channel report starts over: counts for both directions are dropped, published downlink
        /// and uplink PDCH elements are cleared, and the two out-of-context downlink coding-scheme
        /// elements are produced with the report's time.
        /// </summary>
        private void OnTvpMphChannelReport(TvpMphChannelReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                ClearAllStatistics();
                ClearDownlinkPdchInformationElements(msg.UtcTime);
                ClearUplinkPdchInformationElements(msg.UtcTime);
                CreateCodingSchemeDownlinkUsageOwnDataOutOfContext(msg.UtcTime);
                CreateCodingSchemeDownlinkUsageOwnDataAllTimeslotsOutOfContext(msg.UtcTime);
            }
        }

        private void HandleBlockReportDownlink(UtcTime utcTime, IeBlockQualityPdchDlBase pdchBase, IeBlockQualityPdchCS codingScheme, IeBlockQualityPdchBlTypeOpD blockTypeOption)
        {
            // Reports of one round come in ascending timeslot order, and a timeslot not above the
            // previous one begins a new round counted as 1. This includes the first report after a
            // clear, since the marker is then int.MaxValue. For example, reports for timeslots 3,
            // 4 and 5 give counts 1, 2 and 3, and a following report for 3 resets the count to 1.
            if (pdchBase.TimeslotMode.Timeslot > lastDownlinkTimeslot)
            {
                ++numberOfReportedTimeslotsDownlink;
            }
            else
            {
                ClearDownlinkStatistics();
                numberOfReportedTimeslotsDownlink = 1;
            }
            lastDownlinkTimeslot = pdchBase.TimeslotMode.Timeslot;
            int timeslotIndex = PdchUtilizationStatisticsDownlink.InvalidTimeslotIndex;
            // Blocks are counted only when the latest downlink element maps the real timeslot to
            // an index and a coding-scheme array is present; otherwise the round count above has
            // still advanced but no block is added.
            if (null != LatestGsmTimeslotUsedDownlink && LatestGsmTimeslotUsedDownlink.TryGetDownlinkTimeslotIndexFromRealTimeslot(lastDownlinkTimeslot, out timeslotIndex) && null != codingScheme && null != codingScheme.CSBlockArray)
            {
                bool useBaseBlock = true;
                int blockCount = 0;
                // With per-block base data, its count sets the loop length and IsValidBlock reads
                // its entries; without it, the coding-scheme array length is used and only the
                // coding scheme is checked.
                if (null != pdchBase.Optionalblock)
                {
                    blockCount = pdchBase.Optionalblock.Count;
                }
                else
                {
                    blockCount = codingScheme.CSBlockArray.Count;
                    useBaseBlock = false;
                }
                accumulatedDownlinkInfo.InitializeCounters(timeslotIndex);
                for (int blockIndex = 0; blockIndex < blockCount; ++blockIndex)
                {
                    if (IsValidBlock(pdchBase, codingScheme, useBaseBlock, blockIndex))
                    {
                        CodingSchemeValue cs = (CodingSchemeValue)codingScheme.CSBlockArray[blockIndex];
                         // Block types are indexed in step with the coding-scheme entries, so the
                         // type array must be at least blockCount long.
                         BlockTypeDownlink blockType = (BlockTypeDownlink)blockTypeOption.BlockTypeOptionArray[blockIndex];
                        UpdatePdchUtilizationDownlinkStatistics(timeslotIndex, cs, blockType);
                    }
                }
                // Output happens once the round has reported at least as many timeslots as the
                // in-context downlink element lists; with three listed timeslots, the third report
                // of the round triggers UpdateDownlink.
                if (GsmTimeslotUsedDownlink.IsNotNullAndInContext(LatestGsmTimeslotUsedDownlink) && numberOfReportedTimeslotsDownlink >= LatestGsmTimeslotUsedDownlink.Value.Count)
                {
                    UpdateDownlink(utcTime, accumulatedDownlinkInfo, numberOfReportedTimeslotsDownlink);
                }
            }
        }

        private void UpdatePdchUtilizationDownlinkStatistics(int timeslotIndex, CodingSchemeValue cs, BlockTypeDownlink blockType)
        {
            // Every accepted block is counted per coding scheme and block type. The all-CS total
            // skips Unknown types, and the own-data total takes only OwnData. The used-block count
            // and the all-timeslot coding-scheme count take every accepted block.
            accumulatedDownlinkInfo.IncrementCSBlockCount(timeslotIndex, cs, blockType);
            if (blockType != BlockTypeDownlink.Unknown)
            {
                accumulatedDownlinkInfo.IncrementAllCS(timeslotIndex);
            }
            if (blockType == BlockTypeDownlink.OwnData)
            {
                accumulatedDownlinkInfo.IncrementOwnDataCS(timeslotIndex);
            }
            accumulatedDownlinkInfo.IncrementNumberOfUsedBlocks();
            accumulatedDownlinkInfo.IncrementCSBlockCountAllTimeslots(cs);
        }

        private void HandleBlockReportUplink(UtcTime utcTime, IeBlockQualityPdchUlBase pdchBase, IeBlockQualityPdchBlTypeOpU blockTypeOption)
        {
            int timeslotIndex = PdchUtilizationStatisticsUplink.InvalidTimeslotIndex;
            if (null != LatestGsmTimeslotUsedUplink && LatestGsmTimeslotUsedUplink.TryGetUplinkTimeslotIndexFromRealTimeslot(pdchBase.TimeslotMode.Timeslot, out timeslotIndex))
            {
                // Only the first two mapped uplink timeslot indexes are accumulated; reports
                // mapping to a higher index are ignored entirely, including for the round count.
                if (timeslotIndex < 2)
                {
                    if (pdchBase.TimeslotMode.Timeslot > lastUplinkTimeslot)
                    {
                        ++numberOfReportedTimeslotsUplink;
                    }
                    else
                    {
                        // A new uplink round clears the downlink counts as well as the uplink
                        // ones.
                        ClearAllStatistics();
                        numberOfReportedTimeslotsUplink = 1;
                    }
                    lastUplinkTimeslot = pdchBase.TimeslotMode.Timeslot;
                    accumulatedUplinkInfo.ClearTimeslot(timeslotIndex);
                    // Each block-type entry of the report adds one to that type's count for this
                    // timeslot index.
                    foreach (byte currentBlockTypeValue in blockTypeOption.BlockTypeOptionArray)
                    {
                        BlockTypeUplink currentBlockType = (BlockTypeUplink)currentBlockTypeValue;
                        accumulatedUplinkInfo.IncrementBlockType(timeslotIndex, currentBlockType);
                    }
                    if (GsmTimeslotUsedUplink.IsNotNullAndInContext(LatestGsmTimeslotUsedUplink) && numberOfReportedTimeslotsUplink >= LatestGsmTimeslotUsedUplink.Value.Count)
                    {
                        // After uplink output the downlink counts are dropped too, so the next
                        // downlink report begins a fresh round.
                        UpdateUplink(utcTime);
                        ClearDownlinkStatistics();
                    }
                }
            }
        }

        /// <summary>
        /// For each slot position, the share of free-data, own-data and control blocks is each
        /// count divided by the sum of those three types, and other block types are left out of the
        /// sum. For example, counts 6, 3 and 1 give 0.6, 0.3 and 0.1.
        /// </summary>
        private void UpdateUplink(UtcTime utcTime)
        {
            double totalSum = 0.0;
            int totalFreeDataUplinkCount = 0;
            int totalOwnDataUplinkCount = 0;
            int totalControlUplinkCount = 0;
            List<PercentageValue> pdchFreeDataUplinkSlots = new List<PercentageValue>();
            List<PercentageValue> pdchOwnDataUplinkSlots = new List<PercentageValue>();
            List<PercentageValue> pdchControlUplinkSlots = new List< PercentageValue>();
            // Positions run from 0 to the round's timeslot count minus one, and the accumulated
            // info is read by that position.
            for (byte timeslotIndex = 0; timeslotIndex < numberOfReportedTimeslotsUplink; ++timeslotIndex)
            {
                // Zero entries are added first so that a slot with no counted blocks still yields
                // 0 for every type.
                pdchFreeDataUplinkSlots.Add(new PercentageValue(0.0));
                pdchOwnDataUplinkSlots.Add(new PercentageValue(0.0));
                pdchControlUplinkSlots.Add(new PercentageValue(0.0));
                UplinkTimeslotInfo timeslotInfo = accumulatedUplinkInfo.GetTimeslotInfo(timeslotIndex);
                double sum = timeslotInfo.BlockTypeCount[BlockTypeUplink.FreeData] + timeslotInfo.BlockTypeCount[BlockTypeUplink.OwnData] + timeslotInfo.BlockTypeCount[BlockTypeUplink.Control];
                totalSum += sum;
                if (sum > 0.0)
                {
                    pdchFreeDataUplinkSlots[timeslotIndex] = new PercentageValue(timeslotInfo.BlockTypeCount[BlockTypeUplink.FreeData] / sum);
                    pdchOwnDataUplinkSlots[timeslotIndex] = new PercentageValue(timeslotInfo.BlockTypeCount[BlockTypeUplink.OwnData] / sum);
                    pdchControlUplinkSlots[timeslotIndex] = new PercentageValue(timeslotInfo.BlockTypeCount[BlockTypeUplink.Control] / sum);
                }
                totalFreeDataUplinkCount += timeslotInfo.BlockTypeCount[BlockTypeUplink.FreeData];
                totalOwnDataUplinkCount += timeslotInfo.BlockTypeCount[BlockTypeUplink.OwnData];
                totalControlUplinkCount += timeslotInfo.BlockTypeCount[BlockTypeUplink.Control];
            }
            CreatePdchUtilizationFreeDataUplink(utcTime, pdchFreeDataUplinkSlots.AsReadOnly());
            CreatePdchUtilizationOwnDataUplink(utcTime, pdchOwnDataUplinkSlots.AsReadOnly());
            CreatePdchUtilizationControlUplink(utcTime, pdchControlUplinkSlots.AsReadOnly());
            // Totals pool the counts across all slots and are produced only when some block was
            // counted, which keeps the division away from zero; the per-slot lists are produced
            // regardless.
            if (totalSum > 0.0)
            {
                CreatePdchUtilizationFreeDataUplinkTotal(utcTime, new PercentageValue(totalFreeDataUplinkCount / totalSum));
                CreatePdchUtilizationOwnDataUplinkTotal(utcTime, new PercentageValue(totalOwnDataUplinkCount / totalSum));
                CreatePdchUtilizationControlUplinkTotal(utcTime, new PercentageValue(totalControlUplinkCount / totalSum));
            }
            // Clearing here makes the next uplink report begin a new round.
            ClearUplinkStatistics();
        }

        private void ClearDownlinkStatistics()
        {
            numberOfReportedTimeslotsDownlink = 0;
            // int.MaxValue makes sure the next report's timeslot is never greater, so that report
            // starts a round with count 1.
            lastDownlinkTimeslot = int.MaxValue;
            accumulatedDownlinkInfo.Clear();
        }

        private void ClearUplinkStatistics()
        {
            numberOfReportedTimeslotsUplink = 0;
            lastUplinkTimeslot = int.MaxValue;
            accumulatedUplinkInfo.Clear();
        }

        private void ClearAllStatistics()
        {
            ClearUplinkStatistics();
            ClearDownlinkStatistics();
        }

        private void OnGsmTimeslotUsedUplink(GsmTimeslotUsedUplink ie)
        {
            // Only stored: counts already accumulated are kept, and the new element takes effect
            // from the next block report on.
            LatestGsmTimeslotUsedUplink = ie;
        }

        private void OnGsmTimeslotUsedDownlink(GsmTimeslotUsedDownlink ie)
        {
            LatestGsmTimeslotUsedDownlink = ie;
        }

        /// <summary>
        /// Real timeslot of the last report in the current round, or int.MaxValue after a clear.
        /// </summary>
        private int lastDownlinkTimeslot;
        private int lastUplinkTimeslot;
        /// <summary>
        /// Reports in the current round; compared against the Value count of the matching
        /// timeslot-used element to decide when to produce output.
        /// </summary>
        private int numberOfReportedTimeslotsDownlink;
        private int numberOfReportedTimeslotsUplink;
        /// <summary>
        /// Per-timeslot and all-timeslot counters that persist across reports until a clear.
        /// </summary>
        private PdchUtilizationStatisticsDownlink accumulatedDownlinkInfo;
        private PdchUtilizationStatisticsUplink accumulatedUplinkInfo;
        private GsmTimeslotUsedUplink latestGsmTimeslotUsedUplink;
        private GsmTimeslotUsedDownlink latestGsmTimeslotUsedDownlink;
    }
}
