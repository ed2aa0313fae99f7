/*
 * Infers the EPS RRC state from two LTE messages. Connected-mode intra-frequency measurement
 * results imply Connected. EMM state messages that report Deregistered, or the registered
 * RRC-data-idle substate, mark the value out of context. Unlike the other handlers here, a failed
 * decode of either message also marks the value out of context. The shared composer task is
 * offered alongside both receivers.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.UeState
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteConnectedModeLteIntraFrequencyMeasurementResults)]
    [ComposerDependency(MessageIdentity.QualcommLteNasEmmState)]
    public class EpsRrcStateComposer : NORRIRA.Refinement.Shared.EpsRrcStateComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Uses SharedComposerTask as the fallback entry rather than BaseComposerTask.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommLteConnectedModeLteIntraFrequencyMeasurementResults>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteConnectedModeLteIntraFrequencyMeasurementResults),
                    OnQualcommLteConnectedModeLteIntraFrequencyMeasurementResults),
                ComposerTaskBuilder.Receive<QualcommLteNasEmmState>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteNasEmmState), OnQualcommLteNasEmmState),
                this.SharedComposerTask);
                
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRrcStateComposer();
        }

        private void OnQualcommLteConnectedModeLteIntraFrequencyMeasurementResults(QualcommLteConnectedModeLteIntraFrequencyMeasurementResults msg)
        {
            if (msg.TryDecodeMessage())
            {
                // An existing in-context RRC state blocks this message. Measurement results
                // therefore set Connected only when the value is missing or out of context.
                if (this.LatestEpsRrcState.IsNotNullAndInContext())
                { return; }
                this.CreateIfChanged(msg.UtcTime, EpsRrcStateValue.Connected);
            }
            else
            {
                // An undecodable measurement message withdraws the state rather than leaving it
                // unchanged.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommLteNasEmmState(QualcommLteNasEmmState msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalVersion1 != null)
                {
                    // The null check on the substate guards the comparison. Any other EMM state or
                    // substate leaves the current RRC value untouched.
                    if ((msg.OptionalVersion1.EmmState == LteNasEmmState.Deregistered)
                        || (msg.OptionalVersion1.OptionalEmmSubstateRegistered != null
                            && msg.OptionalVersion1.OptionalEmmSubstateRegistered == EmmSubstateRegistered.RrcDataIdle))
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
            else
            {
                // An undecodable EMM state message also withdraws the RRC state.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
