/*
 * Counts, for each combined EUL L1/MAC log packet, the samples whose non-serving RGCH value is
 * Down, for both the single-carrier and the multicarrier Qualcomm packet. Each handler first needs
 * LatestHspaSessionType in context and a successful decode. It then walks MacL1Info once, tallying
 * Down samples and DTX samples. It emits the Down tally through Create, or calls
 * CreateOutOfContext when no non-DTX samples remain. ComposerTaskBuilder.Choice keeps the
 * inherited base task active alongside the two receivers.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    public class HspaUplinkNonServingCellErgchPowerDownCountComposer : global::NORRIRA.Refinement.Shared.HspaUplinkNonServingCellErgchPowerDownCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                BaseComposerTask,

                ComposerTaskBuilder.Receive<QualcommHsupaEulCombinedL1MacLogPacket>
                (
                    msg => msg.IsMessage(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet),
                    OnQualcommHsupaEulCombinedL1MacLogPacket
                ),

                ComposerTaskBuilder.Receive<QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket>
                (
                    msg => msg.IsMessage(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket),
                    OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket
                )
            );
        }

        /// <summary>
        /// Creates a new instance of this Qualcomm subclass, so the created composer uses these
        /// receivers and dependency attributes.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkNonServingCellErgchPowerDownCountComposer();
        }

        private void OnQualcommHsupaEulCombinedL1MacLogPacket(QualcommHsupaEulCombinedL1MacLogPacket msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) &&
                msg.TryDecodeMessage())
            {
                // ergchPwrDn is the value that gets published; dtxCount only decides whether the
                // packet had any non-DTX samples.
                byte ergchPwrDn = 0;
                int dtxCount = 0;

                foreach (QualcommHsupaEulCombinedL1MacLogPacket.MacL1InfoElement mac in msg.MacL1Info)
                {
                    if (mac.NS_RGCH == (byte)NORRIRA.Decoder.Messages.Qualcomm.HsupaEulCombinedL1MacLogPacket.NsRGCH.Down)
                        ergchPwrDn++;

                    if (mac.DTX == (byte)NORRIRA.Decoder.Messages.Qualcomm.HsupaEulCombinedL1MacLogPacket.DTX.DTX)
                        dtxCount++;
                }

                // Example: with 10 samples, 4 of them DTX and 3 Down, 10-4 is 6, which is above 0,
                // so 3 is created. If all 10 are DTX, or NUM_SAMPLES is 0, the packet is marked
                // out of context instead of reporting a count of 0.
                if((msg.NUM_SAMPLES - dtxCount) > 0)
                    Create(msg.UtcTime, ergchPwrDn);
                else
                    CreateOutOfContext(msg.UtcTime);

            }
        }

        private void OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket(QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) &&
                msg.TryDecodeMessage())
            {
                byte ergchPwrDn = 0;
                int dtxCount = 0;
                {
                    // Multicarrier elements are compared against the single-carrier
                    // HsupaEulCombinedL1MacLogPacket enum values, so both handlers give Down and
                    // DTX the same meaning.
                    foreach (QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket.MacL1InfoElement mac in msg.MacL1Info)
                    {
                        if (mac.NS_RGCH == (byte)NORRIRA.Decoder.Messages.Qualcomm.HsupaEulCombinedL1MacLogPacket.NsRGCH.Down)
                            ergchPwrDn++;

                        if (mac.DTX == (byte)NORRIRA.Decoder.Messages.Qualcomm.HsupaEulCombinedL1MacLogPacket.DTX.DTX)
                            dtxCount++;
                    }

                }
                // Makes the same decision as the single-carrier handler: a packet that decodes but
                // has no non-DTX samples produces an out-of-context value rather than nothing.
                if ((msg.NUM_SAMPLES - dtxCount) > 0)
                    Create(msg.UtcTime, ergchPwrDn);
                else
                    CreateOutOfContext(msg.UtcTime);

            }
        }
    }
}
