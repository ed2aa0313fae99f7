/*
 * Computes what share of the uplink resource blocks the Qualcomm LTE DCI reports grant, and
 * publishes it as a percentage through the shared base composer. A serving-cell downlink bandwidth
 * element sets the resource-block count and rebuilds a RIV lookup table. Duplex mode and TDD
 * configuration elements are cached for the denominator. Each DCI report sums the blocks of its
 * uplink grants over the subframes from the previous report's last grant to its own last grant,
 * then emits the percentage or an out-of-context value. No value is produced until an in-context
 * bandwidth and a valid duplex mode have arrived. PUSCH transmit reports act only as a timeout
 * that turns a stale in-context value out-of-context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using EpsDuplexMode = NORRIRA.InformationElement.EpsDuplexMode;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// The dependency attributes name the same five element and message identities that OnActivate
    /// subscribes to below.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.ExternalComposerQualcomm)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkBandwidth)]
    [ComposerDependency(InformationElementIdentity.EpsDuplexMode)]
    [ComposerDependency(InformationElementIdentity.EpsTddUlDlConfiguration)]
    [ComposerDependency(MessageIdentity.QualcommLteDciInformationReport)]
    [ComposerDependency(MessageIdentity.QualcommLteLlPuschTxReport)]
    public class EpsPuschResourceBlocksPercentageComposer : NORRIRA.Refinement.Shared.EpsPuschResourceBlocksPercentageComposer
    {
        /// <summary>
        /// Latest cached inputs; they stay null until the first element of each kind arrives, so
        /// every reader checks them before use.
        /// </summary>
        private EpsServingCellDownlinkBandwidth latestEpsServingCellDownlinkBandwidth;
        private EpsDuplexMode latestEpsDuplexMode;
        private EpsTddUlDlConfiguration latestEpsTddUlDlConfiguration;

        /// <summary>
        /// Log-record timestamp in milliseconds of the last emitted value. A value of 0 means
        /// unset, and the DCI handler then seeds it. OnQualcommLteLlPuschTxReport measures its
        /// timeout gap from this value.
        /// </summary>
        private double msgTimeLastUpdate;

        /// <summary>
        /// Subframe index (SFN * 10 + subframe) of the last uplink grant of the previous DCI
        /// report, so consecutive reports cover adjacent spans. A value of -1 means there is no
        /// anchor, and the next report's first grant then starts the span.
        /// </summary>
        private int lastFrameNumberInPreviousMessage = -1;

        /// <summary>
        /// Resource-block count for each LTE channel bandwidth; the nullable key lets the nullable
        /// value read from the bandwidth element index it directly.
        /// </summary>
        private readonly Dictionary<EpsBandwidth?, int> bandwidthToNumberOfResourceBlocks = new Dictionary<EpsBandwidth?, int>
        {
            { EpsBandwidth.OneDotFour, 6 },
            { EpsBandwidth.Three, 15 },
            { EpsBandwidth.Five, 25 },
            { EpsBandwidth.Ten, 50 },
            { EpsBandwidth.Fifteen, 75 },
            { EpsBandwidth.Twenty, 100 }
        };

        /// <summary>
        /// Per-report working state: nRb, the uplink blocks summed so far, and the first and last
        /// grant subframe indexes. The DCI handler resets these before each ProcessRecords call.
        /// </summary>
        private int numberOfResourceBlocksFromBandwidth;
        private uint resourceBlocks;
        private int firstFrameNumber;
        private int lastFrameNumber;

        /// <summary>
        /// Maps each RIV to candidate {l, s + 1} pairs for the current nRb. It is null until a
        /// bandwidth arrives, and while null GetScheduledResourceBlocks returns 0.
        /// </summary>
        private Dictionary<uint, List<uint[]>> table;

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsServingCellDownlinkBandwidth>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkBandwidth),
                    OnEpsServingCellDownlinkBandwidth),
                ComposerTaskBuilder.Receive<EpsDuplexMode>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsDuplexMode),
                    duplexMode => { latestEpsDuplexMode = duplexMode; }),
                ComposerTaskBuilder.Receive<EpsTddUlDlConfiguration>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsTddUlDlConfiguration),
                    uldlConf => { latestEpsTddUlDlConfiguration = uldlConf; }),
                ComposerTaskBuilder.Receive<QualcommLteDciInformationReport>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteDciInformationReport),
                    OnQualcommLteDciInformationReport),
                ComposerTaskBuilder.Receive<QualcommLteLlPuschTxReport>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteLlPuschTxReport),
                    OnQualcommLteLlPuschTxReport),
                BaseComposerTask);
        }    

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschResourceBlocksPercentageComposer();
        }

        private void OnEpsServingCellDownlinkBandwidth(EpsServingCellDownlinkBandwidth ie)
        {
            latestEpsServingCellDownlinkBandwidth = ie;

            // The table is rebuilt on every in-context bandwidth, so grants decoded afterwards are
            // looked up against the new nRb.
            if (latestEpsServingCellDownlinkBandwidth.IsNotNullAndInContext())
            {
                var epsBandwidth = latestEpsServingCellDownlinkBandwidth.Value.First();
                if (epsBandwidth != null)
                    GenerateTable(bandwidthToNumberOfResourceBlocks[epsBandwidth]);
            }  
        }

        private void OnQualcommLteDciInformationReport(QualcommLteDciInformationReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Seeds the timeout reference only while it is unset (within 0.0001 of 0), so
                // PUSCH reports have a start point even before anything is emitted.
                if (Math.Abs(msgTimeLastUpdate) <= 0.0001 && msg.OptionalQualcommLogrecordHeader != null)
                    msgTimeLastUpdate = msg.OptionalQualcommLogrecordHeader.Timestamp.TimestampToMilliseconds();

                // Without an in-context bandwidth and a valid duplex mode, the report produces
                // nothing, not even an out-of-context value.
                if (latestEpsServingCellDownlinkBandwidth.IsNotNullAndInContext()
                    && latestEpsDuplexMode.IsNotNullAndIsValid())
                {
                    var epsBandwidth = latestEpsServingCellDownlinkBandwidth.Value.First();

                    if (epsBandwidth != null)
                    {
                        numberOfResourceBlocksFromBandwidth = bandwidthToNumberOfResourceBlocks[epsBandwidth];
                        resourceBlocks = 0;
                        // The span starts at the previous report's last grant; if that is -1, the
                        // first grant processed here sets it instead.
                        firstFrameNumber = lastFrameNumberInPreviousMessage;

                        // Starting last equal to first gives a report without uplink grants a span
                        // of 0, which is then raised to 1 subframe.
                        lastFrameNumber = firstFrameNumber;
                        if (msg.OptionalVersionKnown != null)
                        {
                            // Only the first version branch that holds records is processed; if
                            // none holds any, the report falls through to the out-of-context
                            // result below.
                            if (msg.OptionalVersionKnown.OptionalVersionLt5 != null
                                && msg.OptionalVersionKnown.OptionalVersionLt5.NumberOfRecords > 0)
                            {
                                ProcessRecords(msg.OptionalVersionKnown.OptionalVersionLt5.Records);
                                // The index is saved before the wrap correction, so the next
                                // report's first index stays in the raw SFN * 10 + subframe range.
                                lastFrameNumberInPreviousMessage = lastFrameNumber;

                                // A last index below the first means the SFN wrapped; adding 10240
                                // restores the span. For example, first 10230 and last 5 give
                                // 10245 - 10230 = 15 subframes.
                                if (lastFrameNumber < firstFrameNumber)
                                    lastFrameNumber += 10240;
                                // A non-positive span is replaced by 1, so the denominator is
                                // never zero.
                                CreateInformationElement(msg, numberOfResourceBlocksFromBandwidth, lastFrameNumber - firstFrameNumber > 0 ? lastFrameNumber - firstFrameNumber : 1);
                                return;
                            }
                            else if (msg.OptionalVersionKnown.OptionalVersion5 != null
                                && msg.OptionalVersionKnown.OptionalVersion5.NumberOfRecords > 0)
                            {
                                ProcessRecords(msg.OptionalVersionKnown.OptionalVersion5.Records);
                                lastFrameNumberInPreviousMessage = lastFrameNumber;
                                if (lastFrameNumber < firstFrameNumber)
                                    lastFrameNumber += 10240;
                                var n = lastFrameNumber - firstFrameNumber > 0 ? lastFrameNumber - firstFrameNumber : 1;
                                CreateInformationElement(msg, numberOfResourceBlocksFromBandwidth, n);
                                return;
                            }
                            else if (msg.OptionalVersionKnown.OptionalVersion6 != null
                                && msg.OptionalVersionKnown.OptionalVersion6.NumberOfRecords > 0)
                            {
                                ProcessRecords(msg.OptionalVersionKnown.OptionalVersion6.Records);
                                lastFrameNumberInPreviousMessage = lastFrameNumber;
                                if (lastFrameNumber < firstFrameNumber)
                                    lastFrameNumber += 10240;
                                var n = lastFrameNumber - firstFrameNumber > 0 ? lastFrameNumber - firstFrameNumber : 1;
                                CreateInformationElement(msg, numberOfResourceBlocksFromBandwidth, n);
                                return;
                            }
                        }
                        // Reached when the version is unknown or no version block holds any
                        // records.
                        CreateOutOfContext(msg);
                    }
                }
            }
        }

        /// <summary>
        /// Only records with the uplink grant bit set count, and the first such sub-version
        /// supplies the timing and RIV. A grant without a RIV still moves the span but adds no
        /// blocks.
        /// </summary>
        private void ProcessRecords(IEnumerable<IeDciInformationItem> records)
        {
            foreach (var record in records)
            {
                if (record.OptionalVersion1 != null
                    && record.OptionalVersion1.UlGrantPresent == PresentBit.Present)
                {
                    UpdateFirstAndLastFrameNumber(record.OptionalVersion1);

                    if (record.OptionalVersion1.OptionalRivValue != null)
                    {
                        resourceBlocks += GetScheduledResourceBlocks(numberOfResourceBlocksFromBandwidth, (uint)record.OptionalVersion1.OptionalRivValue);
                    }
                }
                else if (record.OptionalVersion2 != null
                    && record.OptionalVersion2.UlGrantPresent == PresentBit.Present)
                {
                    UpdateFirstAndLastFrameNumber(record.OptionalVersion2);

                    if (record.OptionalVersion2.OptionalRivValue != null)
                    {
                        resourceBlocks += GetScheduledResourceBlocks(numberOfResourceBlocksFromBandwidth, (uint)record.OptionalVersion2.OptionalRivValue);
                    }
                }
                else if (record.OptionalVersion3 != null
                    && record.OptionalVersion3.UlGrantPresent == PresentBit.Present)
                {
                    UpdateFirstAndLastFrameNumber(record.OptionalVersion3);

                    if (record.OptionalVersion3.OptionalRivValue != null)
                    {
                        resourceBlocks += GetScheduledResourceBlocks(numberOfResourceBlocksFromBandwidth, (uint)record.OptionalVersion3.OptionalRivValue);
                    }
                }
            }
        }

        private void UpdateFirstAndLastFrameNumber(IeDciInformationItemVersion1 record)
        {
            // Absolute subframe index; for example, SFN 100 and subframe 3 give 1003. First is set
            // only while -1, and last is overwritten each time, so it ends at the last grant in
            // record order.
            var recordPdcchTimingSfn = record.PdcchTimingSfn * 10 + record.PdcchTimingSubframeNumber;
            
            if (firstFrameNumber == -1)
                firstFrameNumber = recordPdcchTimingSfn;

            lastFrameNumber = recordPdcchTimingSfn;
        }

        private void UpdateFirstAndLastFrameNumber(IeDciInformationItemVersion2 record)
        {
            var recordPdcchTimingSfn = record.PdcchTimingSfn * 10 + record.PdcchTimingSubframeNumber;
            
            if (firstFrameNumber == -1)
                firstFrameNumber = recordPdcchTimingSfn;

            lastFrameNumber = recordPdcchTimingSfn;
        }

        private void UpdateFirstAndLastFrameNumber(IeDciInformationItemVersion3 record)
        {
            var recordPdcchTimingSfn = record.PdcchTimingSfn * 10 + record.PdcchTimingSubframeNumber;
            
            if (firstFrameNumber == -1)
                firstFrameNumber = recordPdcchTimingSfn;

            lastFrameNumber = recordPdcchTimingSfn;
        }

        /// <summary>
        /// Version 5 and 6 records carry the grant fields directly; null records are skipped.
        /// </summary>
        private void ProcessRecords(IEnumerable<IeDciInformationItemVersion5> records)
        {
            foreach (var record in records)
            {
                if (record != null
                    && record.UlGrantPresent == PresentBit.Present)
                {
                    if (firstFrameNumber == -1)
                        firstFrameNumber = record.PdcchTimingSfn * 10 + record.PdcchTimingSubframeNumber;
                    lastFrameNumber = record.PdcchTimingSfn * 10 + record.PdcchTimingSubframeNumber;

                    if (record.OptionalRivValue != null)
                        resourceBlocks += GetScheduledResourceBlocks(numberOfResourceBlocksFromBandwidth, (uint)record.OptionalRivValue);
                }
            }
        }

        private void ProcessRecords(IEnumerable<IeDciInformationItemVersion6> records)
        {
            foreach (var record in records)
            {
                if (record != null
                    && record.UlGrantPresent == PresentBit.Present)
                {
                    if (firstFrameNumber == -1)
                        firstFrameNumber = record.PdcchTimingSfn * 10 + record.PdcchTimingSubframeNumber;
                    
                    lastFrameNumber = record.PdcchTimingSfn * 10 + record.PdcchTimingSubframeNumber;

                    if (record.OptionalRivValue != null)
                    {
                        resourceBlocks += GetScheduledResourceBlocks(numberOfResourceBlocksFromBandwidth, (uint)record.OptionalRivValue);
                    }
                }
            }
        }

        private void CreateInformationElement(QualcommLteDciInformationReport msg, int numberOfRbsFromBandwidth, int numberOfSubframes)
        {
            double percentage;

            // In FDD every subframe can carry uplink. For example, 100 subframes at 50 RBs give
            // 5000 blocks, so 500 granted blocks are 10%.
            if (latestEpsDuplexMode.Value == NORRIRA.Business.EpsDuplexMode.Fdd)
            {
                var totalRBs = numberOfSubframes * numberOfRbsFromBandwidth;
                percentage = 100.0 * resourceBlocks / totalRBs;
                Create(msg, percentage);
            }
            else if (latestEpsTddUlDlConfiguration.IsNotNullAndIsValid())
            {
                int numberOfULSubframes;
                // Number of uplink subframes per 10-subframe frame for TDD uplink-downlink
                // configurations 0 to 6. Any other value gives 0 and an out-of-context result.
                switch (latestEpsTddUlDlConfiguration.Value)
                {
                    case 0:
                        numberOfULSubframes = 6;
                        break;
                    case 1:
                        numberOfULSubframes = 4;
                        break;
                    case 2:
                        numberOfULSubframes = 2;
                        break;
                    case 3:
                        numberOfULSubframes = 3;
                        break;
                    case 4:
                        numberOfULSubframes = 2;
                        break;
                    case 5:
                        numberOfULSubframes = 1;
                        break;
                    case 6:
                        numberOfULSubframes = 5;
                        break;
                    default:
                        numberOfULSubframes = 0;
                        break;
                }

                if (numberOfULSubframes > 0)
                {
                    // Scales the span by the uplink share of each frame. For configuration 1, 100
                    // subframes and 50 RBs give 100 * 4 / 10.0 * 50 = 2000 blocks, so 500 granted
                    // blocks are 25%.
                    var totalRBs = numberOfSubframes * numberOfULSubframes / 10.0 * numberOfRbsFromBandwidth;
                    percentage = 100.0 * resourceBlocks / totalRBs;
                    Create(msg, percentage);
                }
                else
                {
                    CreateOutOfContext(msg);
                }
            }
            else
            {
                // TDD without a valid uplink-downlink configuration cannot form a denominator.
                CreateOutOfContext(msg);
            }
        }
        /// <summary>
        /// Emits the value and restarts the timeout reference from this report's timestamp; without
        /// a header, the previous reference is kept.
        /// </summary>
        private void Create(QualcommLogrecordMessage msg, double percentage)
        {
            base.Create(msg.UtcTime, percentage);
            if (msg.OptionalQualcommLogrecordHeader != null)
                msgTimeLastUpdate = msg.OptionalQualcommLogrecordHeader.Timestamp.TimestampToMilliseconds();
        }

        private void CreateOutOfContext(QualcommLogrecordMessage msg)
        {
            base.CreateOutOfContext(msg.UtcTime);
            // Clearing the anchor makes the next DCI report start its span at its own first grant
            // instead of bridging the gap.
            lastFrameNumberInPreviousMessage = -1;
            // If there is no header the reference stays 0, so the next DCI report seeds it again.
            msgTimeLastUpdate = 0;

            if (msg.OptionalQualcommLogrecordHeader != null)
                msgTimeLastUpdate = msg.OptionalQualcommLogrecordHeader.Timestamp.TimestampToMilliseconds();
        }

        private void OnQualcommLteLlPuschTxReport(QualcommLteLlPuschTxReport msg)
        {
            // Stays 0 when decoding fails or there is no header, so such reports never trigger the
            // timeout.
            uint timeSinceLast = 0;
            if (msg.TryDecodeMessage() && msg.OptionalQualcommLogrecordHeader != null)
            {
                var msgTime = msg.OptionalQualcommLogrecordHeader.Timestamp.TimestampToMilliseconds();
                timeSinceLast = (uint)(msgTime - msgTimeLastUpdate);
            }
            if (latestEpsServingCellDownlinkBandwidth.IsNotNullAndInContext())
            {
                // An in-context value with more than 999 ms since the reference time is replaced
                // by out-of-context, which also clears the frame anchor.
                if (LatestEpsPuschResourceBlocksPercentage != null
                    && LatestEpsPuschResourceBlocksPercentage.InContext
                    && timeSinceLast > 999)
                {
                    CreateOutOfContext(msg);
                }
            }
        }
        
        /// <summary>
        /// Returns the RB count for a RIV. When a RIV has two candidate pairs, a pair is discarded
        /// if its first element plus (second element - 1) exceeds nRb, and the first element of the
        /// other pair is returned. Example for nRb 6, RIV 6: {2, 1} fits (2 + 0 = 2) and {6, 6}
        /// does not (6 + 5 = 11), so the result is 2. An unknown RIV yields 0, and a RIV with a
        /// single pair yields the first element of that pair.
        /// </summary>
        private uint GetScheduledResourceBlocks(int nRb, uint rivVal)
        {
            uint rbSet = 0;

            if (table != null && table.ContainsKey(rivVal))
            {
                var values = table[rivVal];
                // When neither pair exceeds nRb, no branch assigns rbSet and the result stays 0.
                if (values.Count == 2)
                {
                    var startResourceBlock = values[0][0];
                    var lengthInRBs = values[0][1] - 1;

                    if (startResourceBlock + lengthInRBs > nRb)
                    {
                        rbSet = values[1][0];
                    }
                    else
                    {
                        startResourceBlock = values[1][0];
                        lengthInRBs = values[1][1] - 1;
                        if (startResourceBlock + lengthInRBs > nRb)
                        {
                            rbSet = values[0][0];
                        }
                    }
                }
                else if (values.Count == 1)
                {
                    rbSet = values[0][0];
                }
            }

            return rbSet;
        }

        /// <summary>
        /// Fills the table in two passes over l. Keys from the second pass can coincide with keys
        /// from the first, which is why a key may hold two pairs.
        /// </summary>
        private void GenerateTable(int nRb)
        {
            table = new Dictionary<uint, List<uint[]>>();

            // For nRb 6 this pass runs l from 1 to 4 with keys 0 to 23; for example, l 2 and s 0
            // give key 6 with pair {2, 1}.
            for (uint l = 1; l <= Math.Floor(nRb / 2.0) + 1; l++)
            {
                for (uint s = 0; s < nRb; s++)
                {
                    var key = (uint)((nRb * (l - 1)) + s);
                    
                    // A repeated key gets an extra pair appended instead of replacing the existing
                    // one.
                    if (!table.ContainsKey(key))
                    {
                        table.Add(key, new List<uint[]> { new[] { l, s + 1 } });
                    }
                    else
                    {
                        table[key].Add(new[] { l, s + 1 });
                    }
                }
            }

            // For nRb 6 this pass runs l from 5 to 6. l 6 maps to keys 6 to 11, with s 5 giving
            // key 6 and pair {6, 6}. l 5 maps to keys 12 to 17, the same keys as the first pass's
            // l 3.
            for (var l = (uint)Math.Floor(nRb / 2.0) + 2; l <= nRb; l++)
            {
                for (uint s = 0; s < nRb; s++)
                {
                    // The start term nRb - 1 - s runs backwards, so within one l the keys fall as
                    // s rises.
                    var key = (uint)((nRb * (nRb - l + 1)) + (nRb - 1 - s));
                    if (!table.ContainsKey(key))
                    {
                        table.Add(key, new List<uint[]> { new[] { l, s + 1 } });
                    }
                    else
                    {
                        table[key].Add(new[] { l, s + 1 });
                    }
                }
            }
        }
    }
}
