/*
 * Publishes a count of reported TTIs from six kinds of Qualcomm HSUPA log packet: single-carrier
 * and multicarrier variants of the statistics, combined L1/MAC and E-DPCH packets. OnActivate
 * registers one receiver per type next to the inherited base task, and each receiver is filtered
 * by message identity. Every handler applies the same gate: LatestHspaSessionType must be present
 * and in context and the packet must decode. It then passes a single field straight to Create with
 * the packet's UTC time. Statistics packets supply NUM_FRAMES, while combined and E-DPCH packets
 * supply NUM_SAMPLES, so the source of the value depends on which packet arrived.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// There are six dependencies, each matched by one Receive filter in OnActivate. For the two
    /// statistics packets, the identity names (Qualcomm_HsupaEulL1MacStatisticsLogPacket_EnumId,
    /// QualcommWcdmaMulticarrierEulLinkStatistics) differ from the decoded type names.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommHsupaEulEdpchLogPacket)]
    [ComposerDependency(MessageIdentity.Qualcomm_HsupaEulL1MacStatisticsLogPacket_EnumId)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaMulticarrierEulLinkStatistics)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaMulticarrierEulUlEdpchLogPacket)]
    [ComposerDependency(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    public class HspaUplinkNumberOfTtisReportedComposer : global::NORRIRA.Refinement.Shared.HspaUplinkNumberOfTtisReportedComposer
    {
        /// <summary>
        /// Each Receive pairs a packet type with an IsMessage check on its identity, so a packet of
        /// the right type but a different identity is not handled here.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return
            ComposerTaskBuilder.Choice
            (
                BaseComposerTask,

                ComposerTaskBuilder.Receive<QualcommWcdmaMulticarrierEulUlEdpchLogPacket>
                (
                    msg => msg.IsMessage(MessageIdentity.QualcommWcdmaMulticarrierEulUlEdpchLogPacket),
                    OnQualcommWcdmaMulticarrierEulUlEdpchLogPacket
                ),

                ComposerTaskBuilder.Receive<QualcommHsupaEulL1MacStatisticsLogPacket>
                (
                    msg => msg.IsMessage(MessageIdentity.Qualcomm_HsupaEulL1MacStatisticsLogPacket_EnumId),
                    OnQualcommHsupaEulL1MacStatisticsLogPacket
                ),

                ComposerTaskBuilder.Receive<QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket>
                (
                    msg => msg.IsMessage(MessageIdentity.QualcommWcdmaMulticarrierEulLinkStatistics),
                    OnQualcommWcdmaMulticarrierEulLinkStatisticsLogPacket
                ),

                ComposerTaskBuilder.Receive<QualcommHsupaEulCombinedL1MacLogPacket>
                (
                    msg => msg.IsMessage(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet),
                    OnQualcommHsupaEulCombinedL1MacLogPacket
                ),

                ComposerTaskBuilder.Receive<QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket>
                (
                    msg => msg.IsMessage(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket),
                    OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket
                ),

                ComposerTaskBuilder.Receive<QualcommHsupaEulEdpchLogPacket>
                (
                    msg => msg.IsMessage(MessageIdentity.QualcommHsupaEulEdpchLogPacket),
                    OnQualcommHsupaEulEdpchLogPacket
                )
            );
        }

        /// <summary>
        /// Returns a new instance of this Qualcomm subclass, so the created composer keeps these
        /// six receivers.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkNumberOfTtisReportedComposer();
        }

        private void OnQualcommHsupaEulL1MacStatisticsLogPacket(QualcommHsupaEulL1MacStatisticsLogPacket msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) &&
                msg.TryDecodeMessage())
            {
                // Statistics packets report NUM_FRAMES. Unlike the non-serving cell count
                // composer, Create is called for every qualifying packet, with no change check.
                Create(msg.UtcTime, msg.NUM_FRAMES);
            }
        }

        private void OnQualcommWcdmaMulticarrierEulLinkStatisticsLogPacket(QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) &&
                msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, msg.NUM_FRAMES);
            }
        }
        private void OnQualcommHsupaEulCombinedL1MacLogPacket(QualcommHsupaEulCombinedL1MacLogPacket msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) &&
                msg.TryDecodeMessage())
            {
                // Combined packets use NUM_SAMPLES, the same field the E-RGCH power-down composer
                // treats as its total sample count.
                Create(msg.UtcTime, msg.NUM_SAMPLES);
            }

        }
        private void OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket(QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) &&
                msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, msg.NUM_SAMPLES);
            }
        }

        private void OnQualcommHsupaEulEdpchLogPacket(QualcommHsupaEulEdpchLogPacket msg)
        {
            // These nested ifs behave like the && used in the other handlers: decoding happens
            // only after the session type check passes.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType))
            {
                if (msg.TryDecodeMessage())
                {
                    Create(msg.UtcTime, msg.NUM_SAMPLES);
                }
            }
        }

        private void OnQualcommWcdmaMulticarrierEulUlEdpchLogPacket(QualcommWcdmaMulticarrierEulUlEdpchLogPacket msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType))
            {
                if (msg.TryDecodeMessage())
                {
                    // Multicarrier E-DPCH packets also report NUM_SAMPLES, matching the
                    // single-carrier E-DPCH handler.
                    Create(msg.UtcTime, msg.NUM_SAMPLES);
                }
            }
        }
    }
}
