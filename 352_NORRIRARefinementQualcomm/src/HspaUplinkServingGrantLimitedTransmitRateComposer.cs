/*
 * Turns each decoded combined L1/MAC log packet into the share of non-DTX samples whose
 * SRV_PLD_FMT field is 1, and publishes it through the shared base composer. OnActivate combines
 * the base class task with receivers for the single-carrier and multicarrier packets via
 * ComposerTaskBuilder.Choice. Both handlers apply identical counting. Output requires the latest
 * HSPA session type to be present and in context. Packets without non-DTX samples produce an
 * out-of-context entry.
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
    /// These dependencies list exactly the two packet identities filtered on in OnActivate.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket)]
    [ComposerDependency(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    public class HspaUplinkServingGrantLimitedTransmitRateComposer : Shared.HspaUplinkServingGrantLimitedTransmitRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommHsupaEulCombinedL1MacLogPacket>(msg => msg.IsMessage(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet), this.OnQualcommHsupaEulCombinedL1MacLogPacket),
                ComposerTaskBuilder.Receive<QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket>(msg => msg.IsMessage(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket), this.OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            // Returning the subclass keeps the Qualcomm-specific receivers on the new instance.
            return new HspaUplinkServingGrantLimitedTransmitRateComposer();
        }

        private void OnQualcommHsupaEulCombinedL1MacLogPacket(QualcommHsupaEulCombinedL1MacLogPacket msg)
        {
            // Decoding runs only after the session check passes. A failed decode emits nothing at
            // all.
            if (this.LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
            {
                int numSgl = 0;
                int numDtx = 0;
                foreach (var info in msg.MacL1Info)
                {
                    // DTX is tested first, so a DTX sample is never counted as serving-grant
                    // limited, whatever its SRV_PLD_FMT.
                    if (info.DTX == 1)
                    {
                        ++numDtx;
                    }
                    else if (info.SRV_PLD_FMT == 1)
                    {
                        ++numSgl;
                    }
                }

                // Example: NUM_SAMPLES 10, 2 DTX, 4 samples with format 1 gives 4/8 = 0.5. The
                // denominator uses the NUM_SAMPLES field, not the count of MacL1Info entries.
                int numTtis = msg.NUM_SAMPLES - numDtx;
                if (numTtis > 0)
                {
                    this.Create(msg.UtcTime, new PercentageValue(numSgl / (double)numTtis));
                }
                else
                {
                    // Covers an all-DTX or empty packet, so no division by zero is attempted.
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
        /// <summary>
        /// Identical logic for the multicarrier packet type. Any change to the counting above must
        /// be mirrored here.
        /// </summary>
        private void OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket(QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket msg)
        {
            if (this.LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
            {
                int numSgl = 0;
                int numDtx = 0;
                foreach (var info in msg.MacL1Info)
                {
                    if (info.DTX == 1)
                    {
                        ++numDtx;
                    }
                    else if (info.SRV_PLD_FMT == 1)
                    {
                        ++numSgl;
                    }
                }

                int numTtis = msg.NUM_SAMPLES - numDtx;
                if (numTtis > 0)
                {
                    this.Create(msg.UtcTime, new PercentageValue(numSgl / (double)numTtis));
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
