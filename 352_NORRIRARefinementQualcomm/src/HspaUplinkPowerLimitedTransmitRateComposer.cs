/*
 * Turns each decoded combined L1/MAC log packet into one percentage: the share of non-DTX samples
 * whose SRV_PLD_FMT field is 0. The result is published through Create on the shared base
 * composer. OnActivate passes two receivers to ComposerTaskBuilder.Choice together with the base
 * class task: one for the single-carrier HSUPA packet and one for the multicarrier packet. Both
 * handlers run the same count. A value is produced only while the base class's
 * LatestHspaSessionType is present and in context. A packet with no non-DTX samples yields an
 * out-of-context entry instead of a ratio.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// The two dependency attributes name the same message identities that the receivers in
    /// OnActivate filter on.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket)]
    [ComposerDependency(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet)]
    public class HspaUplinkPowerLimitedTransmitRateComposer : Shared.HspaUplinkPowerLimitedTransmitRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.SharedComposerTask,
                ComposerTaskBuilder.Receive<QualcommHsupaEulCombinedL1MacLogPacket>(msg => msg.IsMessage(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet), OnQualcommHsupaEulCombinedL1MacLogPacket),
                ComposerTaskBuilder.Receive<QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket>(msg => msg.IsMessage(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket), OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket)
            );
        }

        /// <summary>
        /// Returns this Qualcomm subclass rather than the shared base type, so the new instance
        /// carries the Qualcomm receivers set up in OnActivate.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkPowerLimitedTransmitRateComposer();
        }

        private void OnQualcommHsupaEulCombinedL1MacLogPacket(QualcommHsupaEulCombinedL1MacLogPacket msg)
        {
            // The && short-circuits, so the packet is decoded only when the session context holds.
            // If decoding fails, nothing is emitted, not even an out-of-context entry.
            if (this.LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
            {
                int numDtx = 0;
                int numPowerLimited = 0;
                // A DTX sample is counted only as DTX. The else-if means its SRV_PLD_FMT is never
                // checked, so it cannot also count as power limited.
                foreach (var info in msg.MacL1Info)
                {
                    if (info.DTX == 1)
                    {
                        ++numDtx;
                    }
                    else if (info.SRV_PLD_FMT == 0)
                    {
                        ++numPowerLimited;
                    }
                }

                // The denominator comes from the NUM_SAMPLES field, not from the number of
                // MacL1Info entries iterated. Example: NUM_SAMPLES 20 with 5 DTX and 3 format-0
                // samples gives numTtis 15 and a value of 3/15 = 0.2.
                int numTtis = msg.NUM_SAMPLES - numDtx;
                if (numTtis > 0)
                {
                    // The cast to double avoids integer division, which would truncate every ratio
                    // below 1 to 0.
                    this.Create(msg.UtcTime, new PercentageValue(numPowerLimited / (double)numTtis));
                }
                else
                {
                    // Reached when every sample is DTX or NUM_SAMPLES is zero, so no division by
                    // zero is attempted.
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket(QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket msg)
        {
            // Same steps as the single-carrier handler. The context check and decoding sit in
            // nested ifs here but behave the same as the combined condition.
            if (this.LatestHspaSessionType.IsNotNullAndInContext())
            {
                if (msg.TryDecodeMessage())
                {
                    int numPowerLimited = 0;
                    int numDtx = 0;
                    foreach (var info in msg.MacL1Info)
                    {
                        if (info.DTX == 1)
                        {
                            ++numDtx;
                        }
                        else if (info.SRV_PLD_FMT == 0)
                        {
                            ++numPowerLimited;
                        }
                    }

                    int numTtis = msg.NUM_SAMPLES - numDtx;
                    if (numTtis > 0)
                    {
                        this.Create(msg.UtcTime, new PercentageValue(numPowerLimited / (double)numTtis));
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
