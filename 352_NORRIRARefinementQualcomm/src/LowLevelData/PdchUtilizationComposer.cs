/*
 * Turns GSM layer 1 downlink block metrics into downlink PDCH utilization and coding scheme
 * statistics. Each metrics message type A to D carries one block for timeslot 0 to 3. The timeslot
 * handler guesses how many downlink timeslots are in use from the order the timeslots arrive. It
 * buffers one descriptor per block and, once the highest timeslot holds 24 blocks,
 * UpdateCodingScheme turns the whole buffer into counters and reports them through UpdateDownlink.
 * A downlink TBF release, or a change to certain GSM or WCDMA idle, dedicated or camped modes,
 * throws away the buffer and the timeslot tracking.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Utility.PdchUtilizationStatistics;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.QualcommIdentity)]
    [ComposerDependency(MessageIdentity.QualcommGsmMacDlTbfRelease)]
    [ComposerDependency(MessageIdentity.QualcommGsmLayer1MessageMetricsA)]
    [ComposerDependency(MessageIdentity.QualcommGsmLayer1MessageMetricsB)]
    [ComposerDependency(MessageIdentity.QualcommGsmLayer1MessageMetricsC)]
    [ComposerDependency(MessageIdentity.QualcommGsmLayer1MessageMetricsD)]
    public class PdchUtilizationComposer : Shared.PdchUtilizationComposer
    {
        private const int TimeslotCount = 4;

        /// <summary>
        /// Timeslot index of the most recent metrics message; int.MaxValue after a reset means no
        /// message has been seen since.
        /// </summary>
        private int lastDownlinkTimeslot;

        /// <summary>
        /// One more than the highest timeslot index that had a PDCH block in the current
        /// aggregation; UpdateDownlink receives it as the reported timeslot count.
        /// </summary>
        private int numberOfReportedTimeslotsDownlink;
        /// <summary>
        /// Number of downlink timeslots in use, as guessed from the order of incoming timeslot
        /// indices.
        /// </summary>
        private int numTimeslotsDownlink;

        private PdchUtilizationStatisticsDownlink accumulatedDownlinkInfo;

        /// <summary>
        /// Blocks buffered since the last flush, across all timeslots, in arrival order.
        /// </summary>
        private Collection<CodingSchemeBlockDescriptor> allBlocks;

        public PdchUtilizationComposer()
        {
            this.accumulatedDownlinkInfo = new PdchUtilizationStatisticsDownlink();
            this.allBlocks = new Collection<CodingSchemeBlockDescriptor>();
        }

        protected override IComposerTask OnActivate()
        {
            // Each metrics type goes to its own handler and TBF releases to the release handler;
            // anything else falls through to the base composer task.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommGsmLayer1MessageMetricsA>(
                        msg => msg.IsMessage(MessageIdentity.QualcommGsmLayer1MessageMetricsA), OnQualcommGsmLayer1MessageMetricsAMessage),
                    ComposerTaskBuilder.Receive<QualcommGsmLayer1MessageMetricsB>(
                        msg => msg.IsMessage(MessageIdentity.QualcommGsmLayer1MessageMetricsB), OnQualcommGsmLayer1MessageMetricsBMessage),
                    ComposerTaskBuilder.Receive<QualcommGsmLayer1MessageMetricsC>(
                        msg => msg.IsMessage(MessageIdentity.QualcommGsmLayer1MessageMetricsC), OnQualcommGsmLayer1MessageMetricsCMessage),
                    ComposerTaskBuilder.Receive<QualcommGsmLayer1MessageMetricsD>(
                        msg => msg.IsMessage(MessageIdentity.QualcommGsmLayer1MessageMetricsD), OnQualcommGsmLayer1MessageMetricsDMessage),
                    ComposerTaskBuilder.Receive<QualcommMacDlTbfRelease>(
                        msg => msg.IsMessage(MessageIdentity.QualcommGsmMacDlTbfRelease),
                        OnQualcommMacDlTbfRelease),
                    this.BaseComposerTask);
        }

        protected override void OnMode(NORRIRA.InformationElement.Mode ie)
        {
            // Only a new mode that is in context triggers the reset, and only for the four listed
            // values; accumulated statistics and the reported timeslot count are left for
            // ClearStatistics.
            if (ie != this.LatestMode && ie.IsNotNullAndInContext())
            {
                switch (ie.Value)
                {
                    case ModeValue.GsmDedicated:
                    case ModeValue.GsmIdle:
                    case ModeValue.WcdmaIdle:
                    case ModeValue.GsmCamped:
                        {
                            this.allBlocks.Clear();
                            this.lastDownlinkTimeslot = int.MaxValue;
                            this.numTimeslotsDownlink = 0;
                        }
                        break;
                }
            }

            base.OnMode(ie);
        }

        protected override IComposer OnCreateDefault()
        {
            return new PdchUtilizationComposer();
        }

        /// <summary>
        /// A block is a PDCH block only when its header CRC flag is 1. Early USF decode success
        /// then makes it unknown; otherwise a USF or TFI match makes it own data, and anything else
        /// is other users' data.
        /// </summary>
        private static BlockTypeDownlink GetPdchBlockType(IeQ_GsmLayer1MessageMetricsContents contents)
        {
            BlockTypeDownlink pdchBlockType = BlockTypeDownlink.NonPdchBlock;

            if (contents.MsgStatus.Header_CRC == 1)
            {
                if (contents.MsgStatus.UsfEarlyDecodeSuccess == 1)
                {
                    pdchBlockType = BlockTypeDownlink.UnknownPdchBlock;
                }
                else if (contents.MsgStatus.UsfMatch != 0 || contents.MsgStatus.TfiMatch != 0)
                {
                    pdchBlockType = BlockTypeDownlink.OwnDataPdchBlock;
                }
                else
                {
                    pdchBlockType = BlockTypeDownlink.OtherDataPdchBlock;
                }
            }

            return pdchBlockType;
        }

        /// <summary>
        /// On a decoded release, the coding scheme and downlink PDCH elements are marked out of
        /// context at the message time and all buffered and accumulated data is dropped; an
        /// undecodable release changes nothing.
        /// </summary>
        private void OnQualcommMacDlTbfRelease(QualcommMacDlTbfRelease msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.ClearCodingSchemeDownlinkInformationElements(msg.UtcTime);
                this.ClearDownlinkPdchInformationElements(msg.UtcTime);
                this.allBlocks.Clear();
                ClearStatistics();
            }
        }

        private void OnQualcommGsmLayer1MessageMetricsAMessage(QualcommGsmLayer1MessageMetricsA msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Message types A, B, C and D stand for timeslots 0, 1, 2 and 3.
                this.OnQualcommLayer1MessageMetricsContents(0, msg.UtcTime, msg.contents);
            }
        }

        private void OnQualcommGsmLayer1MessageMetricsBMessage(QualcommGsmLayer1MessageMetricsB msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.OnQualcommLayer1MessageMetricsContents(1, msg.UtcTime, msg.contents);
            }
        }

        private void OnQualcommGsmLayer1MessageMetricsCMessage(QualcommGsmLayer1MessageMetricsC msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.OnQualcommLayer1MessageMetricsContents(2, msg.UtcTime, msg.contents);
            }
        }

        private void OnQualcommGsmLayer1MessageMetricsDMessage(QualcommGsmLayer1MessageMetricsD msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.OnQualcommLayer1MessageMetricsContents(3, msg.UtcTime, msg.contents);
            }
        }

        private void OnQualcommLayer1MessageMetricsContents(
        int timeslotIndex,
        UtcTime time,
        IeQ_GsmLayer1MessageMetricsContents contents)
        {
            // When timeslot 0 starts a new cycle but the previous cycle did not end on the assumed
            // last timeslot, the count shrinks to match. Example: with count 3, the sequence 0,1,0
            // makes lastDownlinkTimeslot 1 and the count becomes 2. Right after a reset the value
            // set here does not last, because the next step sets it to 1.
            if (timeslotIndex == 0 && this.lastDownlinkTimeslot != this.numTimeslotsDownlink - 1)
            {
                this.numTimeslotsDownlink = this.lastDownlinkTimeslot + 1;
            }

            this.lastDownlinkTimeslot = timeslotIndex;
            // The count grows as soon as a higher timeslot shows up; for example, timeslot 2 with
            // count 2 raises it to 3.
            if (timeslotIndex + 1 >= this.numTimeslotsDownlink)
            {
                this.numTimeslotsDownlink = timeslotIndex + 1;
            }

            var codingSchemeValue = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.QualcommCodingSchemeToCodingSchemeValue.Lookup(contents.CodingScheme);
            var dlBlockType = GetPdchBlockType(contents);
            // The coding scheme value comes from the Qualcomm mapping table, and the block type
            // from GetPdchBlockType.
            var codingSchemeBlock = new CodingSchemeBlockDescriptor((byte)timeslotIndex, codingSchemeValue, dlBlockType);
            this.allBlocks.Add(codingSchemeBlock);

            // The flush check runs only on the message for the highest timeslot. It counts only
            // that timeslot's blocks, but the flush takes in every buffered block from lower
            // timeslots too. The check is for exactly 24.
            if (timeslotIndex == this.numTimeslotsDownlink - 1)
            {
                var blocksInThisTimeslot = this.allBlocks.Count(p => p.TimeslotIndex == timeslotIndex);
                if (blocksInThisTimeslot == 24)
                {
                    this.UpdateCodingScheme(time);
                    this.allBlocks.Clear();
                }
            }
        }

        private void UpdateCodingScheme(UtcTime time)
        {
            // This reset also sets lastDownlinkTimeslot and numTimeslotsDownlink back to their
            // initial values, so after a flush the timeslot count is guessed again from scratch.
            ClearStatistics();

            foreach (var block in this.allBlocks)
            {
                // Counters are set up for every buffered timeslot, even one that had no PDCH
                // block, before any counting.
                this.accumulatedDownlinkInfo.InitializeCounters(block.TimeslotIndex);
                if (block.BlockTypeDownlink != BlockTypeDownlink.NonPdchBlock)
                {
                    // Only PDCH blocks raise the reported timeslot count; for example, PDCH blocks
                    // on timeslots 0 and 2 give 3.
                    if (block.TimeslotIndex >= this.numberOfReportedTimeslotsDownlink)
                    {
                        this.numberOfReportedTimeslotsDownlink = block.TimeslotIndex + 1;
                    }

                    this.accumulatedDownlinkInfo.IncrementNumberOfUsedBlocks();
                    this.accumulatedDownlinkInfo.IncrementCSBlockCountAllTimeslots(block.CodingScheme);
                    this.accumulatedDownlinkInfo.IncrementCSBlockCount(
                        block.TimeslotIndex, block.CodingScheme, block.BlockTypeDownlink);
                    if (block.BlockTypeDownlink != BlockTypeDownlink.NonPdchBlock)
                    {
                        this.accumulatedDownlinkInfo.IncrementAllCS(block.TimeslotIndex);
                    }

                    if (block.BlockTypeDownlink == BlockTypeDownlink.OwnDataPdchBlock)
                    {
                        this.accumulatedDownlinkInfo.IncrementOwnDataCS(block.TimeslotIndex);
                    }
                }
            }

            // The report gets a single snapshot, and clearing again afterwards keeps counts from
            // one flush out of the next.
            this.UpdateDownlink(time, this.accumulatedDownlinkInfo, this.numberOfReportedTimeslotsDownlink);
            ClearStatistics();
        }

        /// <summary>
        /// Marks the downlink coding scheme usage elements for own data across all timeslots, own
        /// data, and total across all timeslots as out of context.
        /// </summary>
        private void ClearCodingSchemeDownlinkInformationElements(UtcTime time)
        {
            this.CreateCodingSchemeDownlinkUsageOwnDataAllTimeslotsOutOfContext(time);
            this.CreateCodingSchemeDownlinkUsageOwnDataOutOfContext(time);

            this.CreateCodingSchemeDownlinkUsageTotalAllTimeslotsOutOfContext(time);
        }

        /// <summary>
        /// Puts the timeslot tracking back to "nothing seen" and empties the accumulated counters,
        /// but leaves the block buffer alone.
        /// </summary>
        private void ClearStatistics()
        {
            this.lastDownlinkTimeslot = int.MaxValue;

            this.numTimeslotsDownlink = 0;
            this.numberOfReportedTimeslotsDownlink = 0;
            this.accumulatedDownlinkInfo.Clear();
        }

        /// <summary>
        /// The Conditional attributes drop calls to this method from builds where neither DEBUG nor
        /// CREATE_DEBUG_IE is defined.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("CREATE_DEBUG_IE")]
        private void CreateDebugInformationElement(UtcTime utcTime)
        {
            if (Composer.Composer.IsDebugInformationKeyEnabled(DebugInformationKey.CodingSchemeTimeSlot))
            {
                // The debug text is the timestamp followed by one line per buffered block.
                var debugString = "\n" + utcTime + "\n";
                foreach (var block in this.allBlocks)
                {
                    debugString = debugString + block + "\n";
                }

                var debugInformation = new DebugInformation(DebugInformationKey.CodingSchemeTimeSlot, debugString);
                NORRIRA.InformationElement.DebugInformation.Create(
                    utcTime, ProviderCompoundIdentity.Empty, debugInformation);
            }
        }
    }
}
