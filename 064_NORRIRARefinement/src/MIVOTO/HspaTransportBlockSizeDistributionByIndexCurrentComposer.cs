/*
 * Builds a per-message distribution of transport block size indexes from TvpHsScchData by adding
 * one identity-filtered receiver to the base task. For each list item whose HRNTI_BitField and
 * CRCFlag both equal 1, the handler derives a modulation, a code count and an actual block size.
 * It then maps that size to an index and adds it to a fresh dictionary. A non-empty dictionary
 * goes to Create, and every other outcome, including a failed precondition, calls
 * CreateOutOfContext at the message time. ExtractModulation is a pure mapping helper used by the
 * handler.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.BlackBoxActiveSet_4083)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.TvpHsScchData_63246)]
    public class HspaTransportBlockSizeDistributionByIndexCurrentComposer : NORRIRA.Refinement.Shared.HspaTransportBlockSizeDistributionByIndexCurrentComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpHsScchData>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.TvpHsScchData_63246), OnTvpHsScchData));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this derived class so a default instance keeps the receiver.
            return new HspaTransportBlockSizeDistributionByIndexCurrentComposer();
        }

        private void OnTvpHsScchData(TvpHsScchData msg)
        {
            // Each of the three else branches below emits the same out-of-context value, so every
            // message reaching this handler produces exactly one output, either Create or
            // CreateOutOfContext.
            if (LatestHspaSessionType.IsNotNullAndInContext())
            {
                if (msg.TryDecodeMessage() && msg.SF_BitFieldList != null)
                {
                    // The key comes from the second dimension entry of the descriptor and is
                    // passed to the helper for both of its key arguments.
                    int minDimensionKey = HspaTransportBlockSizeDistributionByIndexCurrentDescriptor.Instance.DimensionInformation[1].MinDimensionKey;
                    // A new dictionary is made per message, so the result covers only this
                    // message's items.
                    IDictionary<int, int> transportBlockSizeDistribution = new Dictionary<int, int>();

                    // This sequence number is stored in the decoder context and defaults to 0 when
                    // absent.
                    int highestSequence = msg.Context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.HspaSequenceNrWhenFirstActiveSetHsScchDecoded, 0);
                    // True only when a sequence has been stored and this message comes after it.
                    // For example, stored 100 and message 101 gives true, while stored 0 or
                    // message 100 gives false. The value gates QAM64 in ExtractModulation.
                    bool isSubsequentActiveTime = highestSequence > 0 && msg.SequenceNumber > highestSequence;

                    for (int hsScchIndex = 0; hsScchIndex < msg.SF_BitFieldList.Count; hsScchIndex++)
                    {
                        IeTvpHS_SCCHData_Item hsScchData = msg.SF_BitFieldList[hsScchIndex];
                        
                        // Asserted when the H-RNTI is present on HS-SCCH
                        bool hRNTIBitField = hsScchData.HRNTI_BitField == 1;

                        // Once CRC check performed, TVM sets this field to 0
                        // if CRC check passed and 1 if CRC check failed
                        bool crcFlag = hsScchData.CRCFlag == 1;
                    
                        if (hRNTIBitField && crcFlag)
                        {
                            byte modulation = hsScchData.ModulationScheme;

                            // Only bit 0 of CodeOffsetInd is tested: 0x03 sets it, 0x02 does not.
                            bool codeOffsetBit0 = (hsScchData.CodeOffsetInd & 0x01) == 0x01;

                            // modulation encoding in TVP message is different from 3GPP encoding
                            NORRIRA.Refinement.Utility.ModulationScheme refinementModulation = ExtractModulation(modulation, codeOffsetBit0, isSubsequentActiveTime);

                            // The code count depends on both the group and the offset indicators;
                            // the calculation is in HspaHelperFunctions.
                            byte Ndata = HspaHelperFunctions.CalculateNumberOfCodes(hsScchData.CodeGroupInd, hsScchData.CodeOffsetInd);

                            // assumption: dualStreamTran is set to false since only single E-HSPDSCH present

                            int actualBlockSize = HspaHelperFunctions.CalculateTbs(hsScchData.TrBlockSize, refinementModulation, Ndata, false);

                            // A result of -1 means the size has no index, and such items are
                            // skipped rather than counted.
                            int transportBlockSizeIndex = GetTransportBlockSizeIndexFromActualBlockSize(actualBlockSize);

                            if (transportBlockSizeIndex != -1)
                            {
                                HspaTransportBlockSizeDistributionHelper.AddTransportBlock(transportBlockSizeDistribution, minDimensionKey, minDimensionKey, transportBlockSizeIndex);
                            }
                        }
                    }
                    
                    // Create() when at least one MAC-d PDU has been transmitted out of E-RNTI group 
                    // during current active time
                    if (transportBlockSizeDistribution.Count > 0)
                    {
                        // Reached when at least one item produced a valid index.
                        Create(msg.UtcTime, transportBlockSizeDistribution);
                    }
                    else
                    {
                        // Reached when every item failed the flag check or mapped to -1, or the
                        // list was empty.
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    // Decoding failed or SF_BitFieldList is null.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
            else
            {
                // The session type is missing or out of context; decoding is not attempted on this
                // path.
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Maps the message's modulation code to the refinement enum: 0 gives QAM16, 1 gives QAM64
        /// only when both flags are true and QPSK otherwise, and any other value gives Unknown.
        /// Example: code 1 with bit 0 set in subsequent active time gives QAM64, while code 1 with
        /// bit 0 clear gives QPSK.
        /// </summary>
        private static NORRIRA.Refinement.Utility.ModulationScheme ExtractModulation(byte tvpModulation, bool channelCodeOffsetBit0, bool qam64Enabled)
        {
            NORRIRA.Refinement.Utility.ModulationScheme refinementModulation;
            byte modulation = tvpModulation;

            switch (modulation)
            {
                case 0:
                    refinementModulation = NORRIRA.Refinement.Utility.ModulationScheme.QAM16;
                    break;
                case 1:
                    if (channelCodeOffsetBit0 && qam64Enabled)
                    {
                        refinementModulation = NORRIRA.Refinement.Utility.ModulationScheme.QAM64;
                    }
                    else
                    {
                        refinementModulation = NORRIRA.Refinement.Utility.ModulationScheme.QPSK;
                    }
                    break;
                default:
                    refinementModulation = NORRIRA.Refinement.Utility.ModulationScheme.Unknown;
                    break;
            }

            return refinementModulation;
        }
    }
}
