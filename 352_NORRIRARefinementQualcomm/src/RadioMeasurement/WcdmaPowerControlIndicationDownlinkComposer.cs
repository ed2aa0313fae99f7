/*
 * Turns Qualcomm power control log messages into one value per message: the mean of downlink TPC
 * history bits, each counted as +1 when equal to 1 and -1 otherwise, so every emitted value lies
 * between -1 and +1. Activation combines the base task with three receive tasks, each matched by
 * message identity and routed to its own handler. Each handler decodes its message, sums the
 * mapped bits and calls Create with the message time and the mean, or CreateOutOfContext when no
 * bits were counted. A shared flag makes sync log packets ignored from the first compressed-mode
 * packet on.
 */
using NORRIRA.IdentityRepository;
namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement {
    
    [Refinement.Composer.ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
    [Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommUplinkDownlinkPowerControlExtended)]
    [Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommL1PowerControlSyncLogPacket)]
    [Refinement.Composer.ComposerDependency((MessageIdentity)16400)]
    public class WcdmaPowerControlIndicationDownlinkComposer : Refinement.Shared.WcdmaPowerControlIndicationDownlinkComposer {
        /// <summary>
        /// Starts true and is only ever cleared, by the compressed-mode packet handler; once false,
        /// sync log packets produce nothing for the rest of this instance's life. Instances made by
        /// OnCreateDefault start with it true again.
        /// </summary>
        private bool useOnQualcommL1PowerControlSyncLogPacketMessage = true;

        /// <summary>
        /// Each Receive task pairs an identity test with a handler, and the identities are those
        /// named in the class's ComposerDependency attributes.
        /// </summary>
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate() {
            return Refinement.Composer.ComposerTaskBuilder.Choice(new NORRIRA.Refinement.Composer.IComposerTask[] {
                this.BaseComposerTask,
                Refinement.Composer.ComposerTaskBuilder.Receive<Decoder.Messages.Qualcomm.QualcommUplinkDownlinkPowerControlExtended>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommUplinkDownlinkPowerControlExtended), new NORRIRA.Refinement.Composer.ComposerHandler<Decoder.Messages.Qualcomm.QualcommUplinkDownlinkPowerControlExtended>(this.OnQualcommUplinkDownlinkPowerControlExtended)),
                Refinement.Composer.ComposerTaskBuilder.Receive<Decoder.Messages.Qualcomm.QualcommL1PowerCtrlWithCompressedModePacket>(msg => msg.IsMessage((MessageIdentity)16400), new NORRIRA.Refinement.Composer.ComposerHandler<Decoder.Messages.Qualcomm.QualcommL1PowerCtrlWithCompressedModePacket>(this.OnQualcommL1PowerCtrlWithCompressedModePacket)),
                Refinement.Composer.ComposerTaskBuilder.Receive<Decoder.Messages.Qualcomm.QualcommL1PowerControlSyncLogPacket>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommL1PowerControlSyncLogPacket), new NORRIRA.Refinement.Composer.ComposerHandler<Decoder.Messages.Qualcomm.QualcommL1PowerControlSyncLogPacket>(this.OnQualcommL1PowerControlSyncLogPacket))
            });
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault() {
            return new WcdmaPowerControlIndicationDownlinkComposer();
        }

        /// <summary>
        /// Each DlTpcHist element of every sample is one bit counted on its own, so the divisor is
        /// the total number of bits, not of samples. Example: bits 1,1,0 give (1+1-1)/3 ≈ 0.33. A
        /// message that fails to decode emits nothing.
        /// </summary>
        private void OnQualcommUplinkDownlinkPowerControlExtended(Decoder.Messages.Qualcomm.QualcommUplinkDownlinkPowerControlExtended msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            var result = 0.0;
            var numberOfSamples = 0;
            foreach (var sample in msg.Samples.Sample_Array)
            {
                foreach (var bit in sample.DlTpcHist)
                {
                    numberOfSamples++;

                    // Any value other than 1, not just 0, counts as -1.
                    if (bit == 1)
                    {
                        result += 1;
                    }
                    else
                    {
                        result -= 1;
                    }
                }
            }

            // With no bits at all the mean would be 0.0/0, a NaN, so the time is reported out of
            // context instead.
            if (numberOfSamples > 0)
            {
                this.Create(msg.UtcTime, result/numberOfSamples);
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Every sample contributes all 16 of its bits, so the divisor grows by a fixed 16 per
        /// sample. Example: one sample with ten bits equal to 1 and six not gives (10-6)/16 = 0.25.
        /// </summary>
        private void OnQualcommL1PowerCtrlWithCompressedModePacket(Decoder.Messages.Qualcomm.QualcommL1PowerCtrlWithCompressedModePacket msg)
        {
            // Cleared before decoding, so even a packet that fails to decode switches off the sync
            // log handler.
            this.useOnQualcommL1PowerControlSyncLogPacketMessage = false;
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            var totalPowerControl = 0.0;
            var numberOfSamples = 0;
            foreach (var powerSample in msg.Sample_Array)
            {
                totalPowerControl += CalculateDownlinkPowerControl(powerSample);
                numberOfSamples += 16;
            }

            if (numberOfSamples > 0)
            {
                this.Create(msg.UtcTime, totalPowerControl/numberOfSamples);
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Same averaging as the compressed-mode handler, 16 bits per sample, over the sync-mode
        /// sample type.
        /// </summary>
        private void OnQualcommL1PowerControlSyncLogPacket(Decoder.Messages.Qualcomm.QualcommL1PowerControlSyncLogPacket msg)
        {
            // TryDecodeMessage runs before the flag is checked, so the message is decoded even
            // when its result is then dropped because a compressed-mode packet was seen.
            if (!msg.TryDecodeMessage() || !this.useOnQualcommL1PowerControlSyncLogPacketMessage)
            {
                return;
            }
            var totalPowerControl = 0.0;
            var numberOfSamples = 0;
            foreach (var powerSample in msg.Sample_Array)
            {
                totalPowerControl += CalculateDownlinkPowerControl(powerSample);
                numberOfSamples += 16;
            }

            if (numberOfSamples > 0)
            {
                this.Create(msg.UtcTime, totalPowerControl / numberOfSamples);
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Maps each of the 16 DlTpcHist bits to +1 when it equals 1 and -1 otherwise and sums
        /// them, so the result equals twice the count of ones minus 16, an even number from -16 to
        /// +16.
        /// </summary>
        private static int CalculateDownlinkPowerControl(Decoder.Messages.Qualcomm.IePowerCtrlWithCompressedModeSamples powerSample)
        {
            return (powerSample.DlTpcHist_bit16 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit15 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit14 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit13 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit12 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit11 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit10 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit09 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit08 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit07 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit06 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit05 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit04 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit03 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit02 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit01 == 1 ? 1 : -1);
        }

        /// <summary>
        /// Identical mapping for the sync-mode sample type, used by the sync log handler.
        /// </summary>
        private static int CalculateDownlinkPowerControl(Decoder.Messages.Qualcomm.IePowerCtrlSyncModeSamples powerSample)
        {
            return (powerSample.DlTpcHist_bit16 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit15 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit14 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit13 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit12 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit11 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit10 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit09 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit08 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit07 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit06 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit05 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit04 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit03 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit02 == 1 ? 1 : -1) +
                   (powerSample.DlTpcHist_bit01 == 1 ? 1 : -1);
        }
    }
}
