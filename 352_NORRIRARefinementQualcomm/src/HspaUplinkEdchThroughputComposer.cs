/*
 * Turns uplink MAC statistics log packets from the Qualcomm diagnostic interface into E-DCH
 * throughput values. OnActivate adds two receive branches beside the inherited base task, and each
 * branch routes one message identity to its own typed handler. Both handlers use the same check
 * and the same formula. A value is emitted through the inherited Create only while an HSPA session
 * type is in context and the packet decodes.
 */
using NORRIRA.DataModel;
using NORRIRA.Business;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.QUALCOMM_DM_INTERFACE)]
    [ComposerDependency(MessageIdentity.QMODEM_PQA1X_UP_WCDMA_MULTICARRIER_HSUPA_UL_MAC_STATISTICS_LOG_PACKET)]
    [ComposerDependency(MessageIdentity.PQA_WCDMA_UL_LINK_STATISTICS_PROC_BINARY_PACKET)]
    public class HspaUplinkEdchThroughputComposer : Shared.HspaUplinkEdchThroughputComposer
    {
        #region Overridden methods

        protected override IComposerTask OnActivate()
        {
            // Choice lets the inherited base task and both receive branches handle arriving
            // messages. Each predicate picks a message by its identity, and the handler then
            // receives it as the named packet class.
            return ComposerTaskBuilder.Choice(base.BaseComposerTask,
                ComposerTaskBuilder.Receive(
                    delegate (IIdentifiable msg) { return msg.IsMessage(MessageIdentity.QMODEM_PQA1X_UP_WCDMA_MULTICARRIER_HSUPA_UL_MAC_STATISTICS_LOG_PACKET); },
                    new ComposerHandler<QualcommHsupaEulL1MacStatisticsLogPacket>(OnQualcommHsupaEulL1MacStatisticsLogPacket)),
                ComposerTaskBuilder.Receive(
                    delegate (IIdentifiable msg) { return msg.IsMessage(MessageIdentity.PQA_WCDMA_UL_LINK_STATISTICS_PROC_BINARY_PACKET); },
                    new ComposerHandler<QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket>(OnQualcommWcdmaMulticarrierEulLinkStatisticsLogPacket)));
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh instance, since the composer keeps no per-message state of its own.
            return new HspaUplinkEdchThroughputComposer();
        }
        #endregion

        #region Event handlers

        private void OnQualcommHsupaEulL1MacStatisticsLogPacket(QualcommHsupaEulL1MacStatisticsLogPacket msg)
        {
            // Nothing is emitted unless the inherited LatestHspaSessionType is set and in context.
            // A packet that fails TryDecodeMessage is dropped without producing any value, not
            // even an out-of-context one.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType))
            {
                if (msg.TryDecodeMessage())
                {
                    // The raw bit sum is scaled by 64 * 5; for example, SUM_RAW_BITS 100 gives 100
                    // * 64 * 5 = 32000 bits per second.
                    this.Create(msg.UtcTime, new Throughput((double)(msg.SUM_RAW_BITS * 64 * 5), Unit.bitsPerSecond));
                }
            }
        }

        private void OnQualcommWcdmaMulticarrierEulLinkStatisticsLogPacket(QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket msg)
        {
            // Same check and formula as the handler above, applied to the multicarrier link
            // statistics packet.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType))
            {
                if (msg.TryDecodeMessage())
                {
                    this.Create(msg.UtcTime, new Throughput((double)(msg.SUM_RAW_BITS * 64 * 5), Unit.bitsPerSecond));
                }
            }
        }
        #endregion

    }
}
