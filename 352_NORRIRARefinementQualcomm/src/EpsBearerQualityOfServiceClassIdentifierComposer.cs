/*
 * Turns decoded Qualcomm LTE NAS ESM bearer context messages into per-bearer QCI values, next to
 * the inherited composer task. OnActivate adds a receive for that message beside BaseComposerTask,
 * and the handler stores each bearer's QCI in the inherited dictionary under its bearer id, then
 * builds output from that dictionary stamped with the message time.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependencyAttribute(MessageIdentity.QualcommLteNasEsmBearerContextInformation)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.Qualcomm)]
    public class EpsBearerQualityOfServiceClassIdentifierComposer : global::NORRIRA.Refinement.Shared.EpsBearerQualityOfServiceClassIdentifierComposer
    {
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    this.BaseComposerTask,
                    ComposerTaskBuilder.Receive<QualcommLteNasEsmBearerContextInformation>(msg => msg.IsMessage(MessageIdentity.QualcommLteNasEsmBearerContextInformation), OnQualcommLteNasEsmBearerContextInformation)
                    );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerQualityOfServiceClassIdentifierComposer();
        }

        private void OnQualcommLteNasEsmBearerContextInformation(QualcommLteNasEsmBearerContextInformation msg)
        {
            // A message that fails to decode, or arrives while LatestEpsBearerIdentity does not
            // pass IsNotNullAndInContext, is dropped without touching the dictionary.
            if (msg.TryDecodeMessage() && this.IsNotNullAndInContext(this.LatestEpsBearerIdentity))
            {
                // Only the version 1 layout is read here; a message without it changes nothing.
                if (msg.OptionalVersion1 != null)
                {
                    byte bearerId = msg.OptionalVersion1.BearerId;
                    byte qci = msg.OptionalVersion1.epsQos.Qci;
                    this.AddToDictionary(bearerId, qci);
                    this.CreateFromDictionary(msg.UtcTime);
                }
            }
        }
    }
}
