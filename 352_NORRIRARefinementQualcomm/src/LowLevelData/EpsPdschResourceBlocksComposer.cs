/*
 * Estimates how many PDSCH resource blocks are used per subframe on the primary cell from the RB
 * allocation bitmasks in LL PDSCH demapper configuration messages. Serving-cell downlink bandwidth
 * IEs set, through two lookup tables, the RB count and RBG size for the first listed bandwidth,
 * and demapper messages are ignored until both are known. Each demapper message is summed over its
 * samples, divided by the subframes it spans plus any subframes skipped since the previous
 * message, rounded up to whole RBGs and capped at the RB count, then emitted if changed. A zero
 * sum emits out of context instead.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    // Composer associations
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteLlPdschDemapperConfiguration)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkBandwidth)]
    public class EpsPdschResourceBlocksComposer : NORRIRA.Refinement.Shared.EpsPdschResourceBlocksComposer
    {
        /// <summary>
        /// RB count for the current bandwidth; null while no bandwidth, or an unmapped one, is
        /// known, which disables demapper processing.
        /// </summary>
        private int? numberOfResourceBlocksFromBandwidth;
        /// <summary>
        /// RBG size for the current bandwidth, with the same null rule as the RB count.
        /// </summary>
        private int? rbgSizeFromBandwidth;
        private EpsServingCellDownlinkBandwidth latestEpsServingCellDownlinkBandwidth;
        /// <summary>
        /// Last subframe index (SFN * 10 + subframe, 0 to 10239) of the previous message, or -1
        /// when none is known.
        /// </summary>
        private int lastFrameNumberInPreviousMessage;

        /// <summary>
        /// RB count per bandwidth: the number of bitmask bits counted per sample and the cap on the
        /// average.
        /// </summary>
        private static readonly Dictionary<EpsBandwidth?, int> BandwidthDictionary = new Dictionary<EpsBandwidth?, int>()
        {
            { EpsBandwidth.Bandwdith1dot4Mhz, 6 },
            { EpsBandwidth.Bandwdith3Mhz, 15 },
            { EpsBandwidth.Bandwdith5Mhz, 25 },
            { EpsBandwidth.Bandwdith10Mhz, 50 },
            { EpsBandwidth.Bandwdith15Mhz, 75 },      
            { EpsBandwidth.Bandwdith20Mhz, 100 }
        };

        /// <summary>
        /// RBG size per bandwidth; the average is rounded up to a multiple of this.
        /// </summary>
        private static readonly Dictionary<EpsBandwidth?, int> BandwidthRbgSize = new Dictionary<EpsBandwidth?, int>()
        {
            { EpsBandwidth.Bandwdith1dot4Mhz, 1 },
            { EpsBandwidth.Bandwdith3Mhz, 2 },
            { EpsBandwidth.Bandwdith5Mhz, 2 },
            { EpsBandwidth.Bandwdith10Mhz, 3 },
            { EpsBandwidth.Bandwdith15Mhz, 4 },
            { EpsBandwidth.Bandwdith20Mhz, 4 }
        };

        public EpsPdschResourceBlocksComposer()
        {
            this.lastFrameNumberInPreviousMessage = -1;
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                       ComposerTaskBuilder.Receive<QualcommLteLlPdschDemapperConfiguration>(
                           msg => msg.IsMessage(MessageIdentity.QualcommLteLlPdschDemapperConfiguration),
                           this.OnQualcommLteLlPdschDemapperConfiguration),
                       ComposerTaskBuilder.Receive<EpsServingCellDownlinkBandwidth>(
                           ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkBandwidth),
                           this.OnEpsServingCellDownlinkBandwidth),
                       this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschResourceBlocksComposer();
        }

        private void OnQualcommLteLlPdschDemapperConfiguration(QualcommLteLlPdschDemapperConfiguration msg)
        {
            if (msg.TryDecodeMessage() && this.numberOfResourceBlocksFromBandwidth != null && this.rbgSizeFromBandwidth != null)
            {
                int sum = 0;
                // -1 marks no aggregated sample. A non-aggregated message leaves both at -1,
                // giving nbrFrames 1 and storing -1 as the last frame, since -1 % 10240 is -1 in
                // C#.
                int minFrameNumberInMessage = -1;
                int maxFrameNumberInMessage = -1;
                if (msg.OptionalNonAggregated != null)
                {
                    if (msg.OptionalNonAggregated.SingleSample.OptionalContents != null)
                    {
                        sum += HandleSample(msg.OptionalNonAggregated.SingleSample.OptionalContents, this.numberOfResourceBlocksFromBandwidth.Value);
                    }
                    else if (msg.OptionalNonAggregated.SingleSample.OptionalContentsVer23 != null)
                    {
                        sum += HandleSample(msg.OptionalNonAggregated.SingleSample.OptionalContentsVer23, this.numberOfResourceBlocksFromBandwidth.Value);
                    }
                }
                else if (msg.OptionalAggregated != null)
                {
                    foreach (IeQualcommLteLlPdschDemapperConfigurationSample allSample in msg.OptionalAggregated.Samples)
                    {
                        // Ver1 or Ver2 or Ver22
                        if (allSample.OptionalContents != null)
                        {
                            // The first sample sets the minimum and each later one overwrites the
                            // maximum, so the samples are treated as being in time order.
                            maxFrameNumberInMessage = allSample.OptionalContents.SystemFrameNumber * 10 + allSample.OptionalContents.SubframeNumber;
                            if (minFrameNumberInMessage == -1)
                            {
                                minFrameNumberInMessage = maxFrameNumberInMessage;
                            }

                            sum += HandleSample(allSample.OptionalContents, this.numberOfResourceBlocksFromBandwidth.Value);
                        }
                        else if (allSample.OptionalContentsVer23 != null)
                        {
                            maxFrameNumberInMessage = allSample.OptionalContentsVer23.SystemFrameNumber * 10 + allSample.OptionalContentsVer23.SubframeNumber;
                            if (minFrameNumberInMessage == -1)
                            {
                                minFrameNumberInMessage = maxFrameNumberInMessage;
                            }

                            sum += HandleSample(allSample.OptionalContentsVer23, this.numberOfResourceBlocksFromBandwidth.Value);
                        }
                    }
                }

                // Handles a wrap of the 10240-subframe counter. Example: min 10238, max 1 becomes
                // 10241, so nbrFrames = 10241 - 10238 + 1 = 4.
                if (maxFrameNumberInMessage < minFrameNumberInMessage)
                {
                    maxFrameNumberInMessage += 10240;
                }

                // Inclusive count of subframes; a single sample gives 1.
                int nbrFrames = (maxFrameNumberInMessage - minFrameNumberInMessage) > 0 ? (maxFrameNumberInMessage - minFrameNumberInMessage) + 1 : 1;
                if (this.lastFrameNumberInPreviousMessage != -1 && minFrameNumberInMessage != -1)
                {
                    // Example: previous last 10230 and new min 10233 differ by 3, so the 2
                    // subframes between them are added to nbrFrames. A min below the previous last
                    // is treated as wrapped.
                    if (minFrameNumberInMessage < this.lastFrameNumberInPreviousMessage)
                    {
                        minFrameNumberInMessage += 10240;
                    }

                    if ((minFrameNumberInMessage - this.lastFrameNumberInPreviousMessage) > 1)
                    {
                        int missingBitsCount = (minFrameNumberInMessage - this.lastFrameNumberInPreviousMessage) - 1;
                        nbrFrames += missingBitsCount;
                    }
                }

                // Stored modulo 10240 so that the comparison above works on the unwrapped range.
                this.lastFrameNumberInPreviousMessage = maxFrameNumberInMessage % 10240;

                int average;
                if (sum <= 0)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    // Integer division. Example with RBG size 3: sum 20 over 3 frames gives 6, and
                    // since 20 > 18 with 6 a multiple of 3 it becomes 9. Sum 14 gives 4, and since
                    // 4 is not a multiple of 3 it becomes 6. A positive sum smaller than nbrFrames
                    // gives 0, which then becomes one RBG.
                    average = sum / nbrFrames;

                    if (sum > average * nbrFrames && average % this.rbgSizeFromBandwidth.Value == 0)
                    {
                        average += this.rbgSizeFromBandwidth.Value;
                    }

                    if (average % this.rbgSizeFromBandwidth.Value != 0)
                    {
                        average = ((average / this.rbgSizeFromBandwidth.Value) * this.rbgSizeFromBandwidth.Value) + this.rbgSizeFromBandwidth.Value;
                    }

                    // Rounding can exceed the RB count; with 15 RBs and RBG size 2, 16 is capped
                    // to 15. The table maximum of 100 fits the byte cast.
                    average = Math.Min(average, this.numberOfResourceBlocksFromBandwidth.Value);

                    this.CreateIfChanged(msg.UtcTime, (byte)average);
                }
            }
        }

        /// <summary>
        /// Samples whose version-22 transport block info names a carrier other than PCell add
        /// nothing. Example with 100 RBs: all 64 bits of the low mask plus bits 0 to 35 of the high
        /// mask are counted.
        /// </summary>
        private static int HandleSample(IeQualcommLteLlPdschDemapperConfigurationSampleVersion1Or2Or22 ie, int bandwidth)
        {
            if (ie.OptionalTransportBlockSizeVersion22 != null
                && ie.OptionalTransportBlockSizeVersion22.CarrierIndex != CarrierIndex.PrimaryCellPCell)
            {
                return 0;
            }

            int sum = 0;
            if (bandwidth <= 64)
            {
                sum += CountAllocatedRbs(0, bandwidth - 1, ie.RbAllocationSlot0Rb0To63);
            }
            else
            {
                sum += CountAllocatedRbs(0, 64 - 1, ie.RbAllocationSlot0Rb0To63);
                sum += CountAllocatedRbs(0, bandwidth - (64 + 1), ie.RbAllocationSlot0Rb64To110);
            }

            return sum;
        }

        /// <summary>
        /// Same counting as the other overload, for version-23 sample contents.
        /// </summary>
        private static int HandleSample(IeQualcommLteLlPdschDemapperConfigurationSampleVersion23 ie, int bandwidth)
        {
            if (ie.TransportBlockSizeVersion22 != null
                && ie.TransportBlockSizeVersion22.CarrierIndex != CarrierIndex.PrimaryCellPCell)
            {
                return 0;
            }

            int sum = 0;
            if (bandwidth <= 64)
            {
                sum += CountAllocatedRbs(0, bandwidth - 1, ie.RbAllocationSlot0Rb0To63);
            }
            else
            {
                // max 110.
                sum += CountAllocatedRbs(0, 64 - 1, ie.RbAllocationSlot0Rb0To63);
                sum += CountAllocatedRbs(0, bandwidth - (64 + 1), ie.RbAllocationSlot0Rb64To110);
            }

            return sum;
        }

        /// <summary>
        /// Tests the lowest bit and shifts right once per index, counting set bits among the first
        /// stopInd - startInd + 1 bits; a stopInd below startInd counts nothing.
        /// </summary>
        private static int CountAllocatedRbs(int startInd, int stopInd, ulong resourceBlockAllocation)
        {
            int sum = 0;

            for (int i = startInd; i <= stopInd; i++)
            {
                if ((resourceBlockAllocation & 0x1) == 1)
                {
                    sum++;
                }

                resourceBlockAllocation >>= 1;
            }

            return sum;
        }

        /// <summary>
        /// Both derived values are cleared first, so an out-of-context, empty or unmapped bandwidth
        /// stops demapper processing until a usable one arrives.
        /// </summary>
        private void OnEpsServingCellDownlinkBandwidth(EpsServingCellDownlinkBandwidth ie)
        {
            this.latestEpsServingCellDownlinkBandwidth = ie;
            this.numberOfResourceBlocksFromBandwidth = null;
            this.rbgSizeFromBandwidth = null;

            if (this.latestEpsServingCellDownlinkBandwidth.IsNotNullAndInContext() &&
                this.latestEpsServingCellDownlinkBandwidth.Value.Count > 0)
            {
                // Only the first bandwidth in the list is used.
                EpsBandwidth? epsBandwidth = this.latestEpsServingCellDownlinkBandwidth.Value.First();
                if (epsBandwidth != null)
                {
                    int value;
                    if (BandwidthDictionary.TryGetValue(epsBandwidth, out value))
                    {
                        this.numberOfResourceBlocksFromBandwidth = value;
                    }

                    int tempRbgSize;
                    if (BandwidthRbgSize.TryGetValue(epsBandwidth, out tempRbgSize))
                    {
                        this.rbgSizeFromBandwidth = tempRbgSize;
                    }
                }
            }
        }
    }
}
