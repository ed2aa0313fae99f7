/*
 * Computes the share of non-DTX uplink samples whose SRV_PLD_FMT equals 2, from Qualcomm combined
 * L1 MAC log packets of single-carrier and multicarrier type. OnActivate joins the base composer
 * task with one receive branch per packet type. Each handler requires an in-context HSPA session
 * type and a decoded packet. It then walks MacL1Info twice, once for the payload-format tally and
 * once for the DTX tally. The ratio, or an out-of-context marker, goes to the base class with the
 * packet's UTC time.
 */
using NORRIRA.Core;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Composer to create HSPA uplink buffer limited transmit rate information element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommModem)]
    [ComposerDependency(MessageIdentity.QualcommHsupaEulCombinedL1MacLogPacket)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket)]
    public class HspaUplinkBufferLimitedTransmitRateComposer : Shared.HspaUplinkBufferLimitedTransmitRateComposer
    {
        /// <summary>
        /// Activates composer.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Each receive predicate also checks the message identity, matching the two
            // ComposerDependency attributes above.
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommHsupaEulCombinedL1MacLogPacket>(
                    msg => {
                        return msg.IsMessage(MessageIdentity.QualcommHsupaEulCombinedL1MacLogPacket);
                    },
                    OnQualcommHsupaEulCombinedL1MacLogPacket),
                ComposerTaskBuilder.Receive<QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket>(
                    msg => {
                        return msg.IsMessage(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket);
                    },
                    OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket));
        }
        /// <summary>
        /// Creates a default service instance.
        /// </summary>
        /// <returns>The default service.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkBufferLimitedTransmitRateComposer();
        }

        /// <summary>
        /// Event handler. Called by Qualcomm HSUPA EUL combined L1 MAC log packet IE center when a new log packet message arrives.
        /// </summary>
        private void OnQualcommHsupaEulCombinedL1MacLogPacket(QualcommHsupaEulCombinedL1MacLogPacket msg)
        {
            // When the session-type gate or decoding fails, nothing is emitted, not even an
            // out-of-context value.
            if (base.LatestHspaSessionType.IsNotNullAndInContext())
            {
                if (msg.TryDecodeMessage())
                {
                    int bufferLimitedTransmitRate = 0;

                    foreach (QualcommHsupaEulCombinedL1MacLogPacket.MacL1InfoElement QualcommHsupaEulCombinedL1MacLog in msg.MacL1Info)
                    {
                        // The continue keeps a DTX entry out of the tally even when its
                        // SRV_PLD_FMT is 2, so the numerator only covers entries the denominator
                        // keeps.
                        if (QualcommHsupaEulCombinedL1MacLog.DTX == 1)
                            continue;
                        else if (QualcommHsupaEulCombinedL1MacLog.SRV_PLD_FMT == 2)
                            bufferLimitedTransmitRate += 1;
                    }
                    // A second pass over the same entries counts DTX == 1; any other DTX value is
                    // treated as transmitted.
                    int discontinuousTransmittedRate = 0;
                    foreach (QualcommHsupaEulCombinedL1MacLogPacket.MacL1InfoElement QualcommHsupaEulCombinedL1MacLog in msg.MacL1Info)
                    {
                        if (QualcommHsupaEulCombinedL1MacLog.DTX == 1)
                            discontinuousTransmittedRate += 1;
                    }
                    // The denominator is NUM_SAMPLES less the DTX entries. For example,
                    // NUM_SAMPLES 8 with 2 DTX entries and 3 non-DTX entries of format 2 gives 3 /
                    // (8 - 2) = 0.5.
                    int scanSamples = msg.NUM_SAMPLES - discontinuousTransmittedRate;

                    // A zero or negative scanSamples yields an out-of-context value instead of a
                    // division. This happens when every sample is DTX or when NUM_SAMPLES is
                    // smaller than the DTX tally.
                    if (scanSamples > 0)
                        base.Create(msg.UtcTime, new PercentageValue(
                            (double)bufferLimitedTransmitRate / (double)scanSamples, Unit.Percentage));
                    else
                        base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Event handler. Called by Qualcomm WCDMA Multicarrier HSUPA EUL combined L1 MAC log packet IE center when a new log packet message arrives.
        /// </summary>
        private void OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket(QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket msg)
        {
            // Mirrors the single-carrier handler step for step on the multicarrier packet's
            // MacL1Info, with the same gate and decode checks.
            if (base.LatestHspaSessionType.IsNotNullAndInContext())
            {
                if (msg.TryDecodeMessage())
                {
                    int bufferLimitedTransmitRate = 0;

                    foreach (QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket.MacL1InfoElement QualcommWcdmaMulticarrierEulCombinedL1MacLog in msg.MacL1Info)
                    {
                        if (QualcommWcdmaMulticarrierEulCombinedL1MacLog.DTX == 1)
                            continue;
                        else if (QualcommWcdmaMulticarrierEulCombinedL1MacLog.SRV_PLD_FMT == 2)
                            bufferLimitedTransmitRate += 1;
                    }
                    int discontinuousTransmittedRate = 0;
                    foreach (QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket.MacL1InfoElement QualcommWcdmaMulticarrierEulCombinedL1MacLog in msg.MacL1Info)
                    {
                        if (QualcommWcdmaMulticarrierEulCombinedL1MacLog.DTX == 1)
                            discontinuousTransmittedRate += 1;
                    }
                    // Same denominator rule: NUM_SAMPLES minus DTX entries, with zero or below
                    // sent out of context.
                    int scanSamples = msg.NUM_SAMPLES - discontinuousTransmittedRate;
                    if (scanSamples > 0)
                        base.Create(msg.UtcTime, new PercentageValue(
                        
                            (double)bufferLimitedTransmitRate / (double)scanSamples, Unit.Percentage));
                    else
                        base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
        
    }
}
