/*
 * Turns Qualcomm power control log messages into one value per message: the mean of uplink TPC
 * history bits, each counted as +1 when equal to 1 and -1 otherwise, so outputs lie between -1 and
 * +1. Activation combines the base task with three receive tasks keyed by message identity. The
 * extended message counts every UlTpcHist bit, while both packet handlers count only bits whose
 * matching TpcDecisionValid flag is 1 and divide by that count. A flag mutes sync log packets from
 * the first compressed-mode packet on; when nothing is counted, CreateOutOfContext is called
 * instead of Create.
 */
using NORRIRA.IdentityRepository;
namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement {
    
    [Refinement.Composer.ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
    [Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommUplinkDownlinkPowerControlExtended)]
    [Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommL1PowerControlSyncLogPacket)]
    [Refinement.Composer.ComposerDependency((MessageIdentity)16400)]
    public class WcdmaPowerControlIndicationUplinkComposer : Refinement.Shared.WcdmaPowerControlIndicationUplinkComposer {
        /// <summary>
        /// Set true by the constructor and cleared only by the compressed-mode handler; while
        /// false, the sync log handler returns without output for the rest of this instance's life.
        /// </summary>
        private bool useOnQualcommL1PowerControlSyncLogPacketMessage;

        /// <summary>
        /// Each Receive task pairs an identity test with its handler; the identities are those
        /// named in the ComposerDependency attributes above.
        /// </summary>
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate() {
            return Refinement.Composer.ComposerTaskBuilder.Choice(new NORRIRA.Refinement.Composer.IComposerTask[] {
                this.BaseComposerTask,
                Refinement.Composer.ComposerTaskBuilder.Receive<Decoder.Messages.Qualcomm.QualcommUplinkDownlinkPowerControlExtended>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommUplinkDownlinkPowerControlExtended), new NORRIRA.Refinement.Composer.ComposerHandler<Decoder.Messages.Qualcomm.QualcommUplinkDownlinkPowerControlExtended>(this.OnQualcommUplinkDownlinkPowerControlExtended)),
                Refinement.Composer.ComposerTaskBuilder.Receive<Decoder.Messages.Qualcomm.QualcommL1PowerControlSyncLogPacket>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommL1PowerControlSyncLogPacket), new NORRIRA.Refinement.Composer.ComposerHandler<Decoder.Messages.Qualcomm.QualcommL1PowerControlSyncLogPacket>(this.OnQualcommL1PowerControlSyncLogPacket)),
                Refinement.Composer.ComposerTaskBuilder.Receive<Decoder.Messages.Qualcomm.QualcommL1PowerCtrlWithCompressedModePacket>(msg => msg.IsMessage((MessageIdentity)16400), new NORRIRA.Refinement.Composer.ComposerHandler<Decoder.Messages.Qualcomm.QualcommL1PowerCtrlWithCompressedModePacket>(this.OnQualcommL1PowerCtrlWithCompressedModePacket))
            });
        }

        /// <summary>
        /// Goes through the public constructor, so each new instance starts with sync log packets
        /// enabled.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault() {
            return new WcdmaPowerControlIndicationUplinkComposer();
        }

        /// <summary>
        /// No validity flag is consulted here: every UlTpcHist element of every sample counts.
        /// Example: elements 0,1,1,1 give (-1+1+1+1)/4 = 0.5. A message that fails to decode emits
        /// nothing.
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
                foreach (var bit in sample.UlTpcHist)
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

            // With no elements at all the mean would be 0.0/0, a NaN, so the time is reported out
            // of context instead.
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
        /// Only bits flagged valid enter the mean, so each sample adds anywhere from 0 to 16 to the
        /// divisor, unlike the fixed 16 used by the downlink composer.
        /// </summary>
        private void OnQualcommL1PowerCtrlWithCompressedModePacket(Decoder.Messages.Qualcomm.QualcommL1PowerCtrlWithCompressedModePacket msg)
        {
            // Cleared before decoding, so a packet that fails to decode still silences later sync
            // log packets.
            this.useOnQualcommL1PowerControlSyncLogPacketMessage = false;
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            var totalPowerControl = 0;
            var numberOfSamples = 0;
            // Walks Sample_Array from index NumSample - 1 down to 0; the order does not change the
            // sums. It relies on Sample_Array holding at least NumSample entries, and a NumSample
            // of zero or less skips the loop.
            var i = msg.NumSample - 1;
            int samples;
            while (i >= 0)
            {
                // samples receives the number of valid bits in this entry and is overwritten on
                // each call before being added to the running count.
                totalPowerControl += CalculateUplinkPowerControl(msg.Sample_Array[i], out samples);
                numberOfSamples += samples;
                --i;
            }

            // Zero here means NumSample was not positive or no entry had any valid flag set.
            if (numberOfSamples > 0)
            {
                // The cast to double is needed because both operands are int: without it, a total
                // of 3 over 8 valid bits would truncate to 0 instead of giving 0.375.
                this.Create(msg.UtcTime, (double)totalPowerControl / numberOfSamples);
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Same valid-bit averaging as the compressed-mode handler, applied to sync-mode samples,
        /// and only while no compressed-mode packet has been seen.
        /// </summary>
        private void OnQualcommL1PowerControlSyncLogPacket(Decoder.Messages.Qualcomm.QualcommL1PowerControlSyncLogPacket msg)
        {
            // TryDecodeMessage runs before the flag is checked, so the message is decoded even
            // when its result is then dropped.
            if (!msg.TryDecodeMessage() || !this.useOnQualcommL1PowerControlSyncLogPacketMessage)
            {
                return;
            }
            var totalPowerControl = 0;
            var numberOfSamples = 0;
            var i = msg.NumSample - 1;
            while (i >= 0)
            {
                int samples;
                totalPowerControl += CalculateUplinkPowerControl(msg.Sample_Array[i], out samples);
                numberOfSamples += samples;
                --i;
            }

            if (numberOfSamples > 0)
            {
                this.Create(msg.UtcTime, (double)totalPowerControl / numberOfSamples);
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Maps a TPC bit of 1 to +1 and every other byte value to -1.
        /// </summary>
        private static int ConvertBit(byte tpcBit)
        {
            if  (tpcBit == 1)
            {
                return 1;
            }

            return -1;
        }

        /// <summary>
        /// Checks each of the 16 TpcDecisionValid flags from bit 16 down to bit 1 and, for each
        /// flag equal to 1, counts one sample and adds the mapped UlTpcHist bit of the same number.
        /// Example: only bits 16 to 13 valid, with history bits 1,1,0,1, returns 2 with
        /// samplesCount 4, a mean of 0.5 for that entry alone. All flags unset returns 0 with a
        /// count of 0.
        /// </summary>
        private static int CalculateUplinkPowerControl(Decoder.Messages.Qualcomm.IePowerCtrlWithCompressedModeSamples powerSample, out int samplesCount)
        {
            var totalPowerControl = 0;
            // An out parameter must be assigned on every path; starting at zero makes it count
            // only valid bits.
            samplesCount = 0;
            // A flag value other than 1 excludes the bit, so its history value is ignored whatever
            // it holds.
            if (powerSample.TpcDecisionValid_bit16 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit16);
            }
            if (powerSample.TpcDecisionValid_bit15 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit15);
            }
            if (powerSample.TpcDecisionValid_bit14 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit14);
            }
            if (powerSample.TpcDecisionValid_bit13 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit13);
            }
            if (powerSample.TpcDecisionValid_bit12 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit12);
            }
            if (powerSample.TpcDecisionValid_bit11 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit11);
            }
            if (powerSample.TpcDecisionValid_bit10 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit10);
            }
            if (powerSample.TpcDecisionValid_bit09 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit09);
            }
            if (powerSample.TpcDecisionValid_bit08 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit08);
            }
            if (powerSample.TpcDecisionValid_bit07 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit07);
            }
            if (powerSample.TpcDecisionValid_bit06 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit06);
            }
            if (powerSample.TpcDecisionValid_bit05 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit05);
            }
            if (powerSample.TpcDecisionValid_bit04 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit04);
            }
            if (powerSample.TpcDecisionValid_bit03 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit03);
            }
            if (powerSample.TpcDecisionValid_bit02 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit02);
            }
            if (powerSample.TpcDecisionValid_bit01 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit01);
            }

            // The return value always lies between -samplesCount and +samplesCount.
            return totalPowerControl;
        }

        /// <summary>
        /// Same per-bit logic as the overload above, for the sync-mode sample type used by the sync
        /// log handler.
        /// </summary>
        private static int CalculateUplinkPowerControl(Decoder.Messages.Qualcomm.IePowerCtrlSyncModeSamples powerSample, out int samplesCount)
        {
            var totalPowerControl = 0;
            samplesCount = 0;
            if (powerSample.TpcDecisionValid_bit16 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit16);
            }
            if (powerSample.TpcDecisionValid_bit15 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit15);
            }
            if (powerSample.TpcDecisionValid_bit14 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit14);
            }
            if (powerSample.TpcDecisionValid_bit13 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit13);
            }
            if (powerSample.TpcDecisionValid_bit12 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit12);
            }
            if (powerSample.TpcDecisionValid_bit11 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit11);
            }
            if (powerSample.TpcDecisionValid_bit10 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit10);
            }
            if (powerSample.TpcDecisionValid_bit09 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit09);
            }
            if (powerSample.TpcDecisionValid_bit08 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit08);
            }
            if (powerSample.TpcDecisionValid_bit07 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit07);
            }
            if (powerSample.TpcDecisionValid_bit06 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit06);
            }
            if (powerSample.TpcDecisionValid_bit05 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit05);
            }
            if (powerSample.TpcDecisionValid_bit04 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit04);
            }
            if (powerSample.TpcDecisionValid_bit03 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit03);
            }
            if (powerSample.TpcDecisionValid_bit02 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit02);
            }
            if (powerSample.TpcDecisionValid_bit01 == 1)
            {
                ++samplesCount;
                totalPowerControl += ConvertBit(powerSample.UlTpcHist_bit01);
            }

            return totalPowerControl;
        }

        /// <summary>
        /// Explicitly enables the sync log handler; the field would otherwise default to false and
        /// every sync log packet would be dropped.
        /// </summary>
        public WcdmaPowerControlIndicationUplinkComposer() {
            
            this.useOnQualcommL1PowerControlSyncLogPacketMessage = true;
        }
    }
}
