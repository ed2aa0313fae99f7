/*
 * Turns Qualcomm HSUPA EUL combined L1/MAC log packets, both single-carrier and multicarrier, into
 * uplink HICH ACK and NACK rates. OnActivate chooses between the inherited shared task and two
 * receivers, each filtered by message identity. Both handlers work the same way. They need an
 * in-context HSPA session type and a successful decode. They then count ACKs and NACKs over the
 * non-DTX MAC/L1 entries and report each count as a fraction of their sum. When that sum is zero,
 * both rates are reported as out of context.
 */
using NORRIRA.Refinement.Utility;
namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    using System;
    using Composer;
    using Decoder.Messages.Qualcomm;
    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.InformationElement.Hspa;
    using Refinement.Shared;
    using Type = System.Type;
    using Utility;

    [ComposerProducerIdentity(ProducerIdentity.QualcommProducerIdentity)]
    [ComposerDependency(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket)]
    public class HspaUplinkHichAckNackRateComposer : Shared.HspaUplinkHichAckNackRateComposer
    {
        protected override IComposerTask
            OnActivate()
        {
            return ComposerTaskBuilder
                .Choice(
                    SharedComposerTask,
                    ComposerTaskBuilder
                        .Receive<QualcommHsupaEulCombinedL1MacLogPacket>(
                            msg => msg.IsMessage(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet),
                            OnQualcommHsupaEulCombinedL1MacLogPacket),
                    ComposerTaskBuilder
                        .Receive<QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket>(
                            msg => msg.IsMessage(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket),
                            OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkHichAckNackRateComposer();
        }

        private void
            OnQualcommHsupaEulCombinedL1MacLogPacket(QualcommHsupaEulCombinedL1MacLogPacket msg)
        {
            // Nothing is produced here, not even out-of-context values, when the session type is
            // not in context or the packet fails to decode.
            if (!LatestHspaSessionType.IsNotNullAndInContext() || !msg.TryDecodeMessage())
            {
                return;
            }

            int nonDtxTransmissions = 0;
            int nacks = 0;

            // Entries with DTX equal to 1 are skipped. Among the rest, COMB_HICH 1 counts as an
            // ACK and 2 as a NACK. Any other value is ignored and stays out of the denominator.
            foreach (var macL1Info in msg.MacL1Info)
            {
                if (macL1Info.DTX != 1)
                {
                    if (macL1Info.COMB_HICH == 1)
                    {
                        nonDtxTransmissions++;
                    }
                    else if (macL1Info.COMB_HICH == 2)
                    {
                        nacks++;
                    }
                }
            }

            int numberOfTransmissions = nacks + nonDtxTransmissions;

            if (numberOfTransmissions > 0)
            {
                // Example: 6 ACKs and 2 NACKs give 8 transmissions, an ACK value of 0.75 and a
                // NACK value of 0.25. The double cast avoids integer division, which would give 0
                // here.
                CreateHspaUplinkHichAckRate(msg.UtcTime, new PercentageValue(nonDtxTransmissions / (double) numberOfTransmissions));
                CreateHspaUplinkHichNackRate(msg.UtcTime, new PercentageValue(nacks / (double) numberOfTransmissions));
            }
            else
            {
                // An empty list, or one with only DTX or unknown entries, would divide by zero, so
                // both rates are marked out of context at the packet time.
                CreateHspaUplinkHichAckRateOutOfContext(msg.UtcTime);
                CreateHspaUplinkHichNackRateOutOfContext(msg.UtcTime);
            }
        }

        private void
            OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket(QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket msg)
        {
            // Same gating, counting and zero handling as the single-carrier handler; only the
            // packet type differs.
            if (!LatestHspaSessionType.IsNotNullAndInContext() || !msg.TryDecodeMessage())
            {
                return;
            }

            int positiveAcks = 0;
            int negativeAcks = 0;
            foreach (var macL1Info in msg.MacL1Info)
            {
                if (macL1Info.DTX != 1)
                {
                    if (macL1Info.COMB_HICH == 1)
                    {
                        positiveAcks++;
                    }
                    else if (macL1Info.COMB_HICH == 2)
                    {
                        negativeAcks++;
                    }
                }
            }

            int numberOfTransmissions = negativeAcks + positiveAcks;

            if (numberOfTransmissions > 0)
            {
                CreateHspaUplinkHichAckRate(msg.UtcTime, new PercentageValue(positiveAcks / (double) numberOfTransmissions));
                CreateHspaUplinkHichNackRate(msg.UtcTime, new PercentageValue(negativeAcks / (double) numberOfTransmissions));
            }
            else
            {
                CreateHspaUplinkHichAckRateOutOfContext(msg.UtcTime);
                CreateHspaUplinkHichNackRateOutOfContext(msg.UtcTime);
            }
        }
    }
}
