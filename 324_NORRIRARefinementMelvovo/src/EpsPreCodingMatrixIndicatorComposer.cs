/*
 * Takes the PMI mode from each decoded CQI configuration message and passes it, with the message
 * time, to the inherited CreateIfChanged. Messages other than this configuration go to the base
 * composer task.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Melvovo
{
    [ComposerDependency(MessageIdentity.MelvovoCqiConfig)]
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    public class EpsPreCodingMatrixIndicatorComposer : NORRIRA.Refinement.Shared.EpsPreCodingMatrixIndicatorComposer
    {
        public EpsPreCodingMatrixIndicatorComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Melvovo.MelvovoCqiConfig>(msg => msg.IsMessage(MessageIdentity.MelvovoCqiConfig), OnMelvovoCqiConfigMessage),
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPreCodingMatrixIndicatorComposer {
            };
        }

        private void OnMelvovoCqiConfigMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoCqiConfig msg)
        {
            // A message that fails to decode is dropped with no output.
            if (msg.TryDecodeMessage())
            {
                this.CreateIfChanged(msg.UtcTime, msg.CqiConfig.PmiMode);
            }
        }
    }
}
