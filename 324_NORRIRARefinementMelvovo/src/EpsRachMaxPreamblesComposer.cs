/*
 * Reads the RACH maximum preamble transmission setting from each decoded radio resource control
 * info message. It hands the setting, as an int, to the inherited CreateIfChanged. Messages other
 * than radio resource control info fall through to the base composer task.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Melvovo
{
    [ComposerDependency(MessageIdentity.MelvovoRadioResourceControlInfo)]
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    public class EpsRachMaxPreamblesComposer : NORRIRA.Refinement.Shared.EpsRachMaxPreamblesComposer
    {
        public EpsRachMaxPreamblesComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Melvovo.MelvovoRadioResourceControlInfo>(msg => msg.IsMessage(MessageIdentity.MelvovoRadioResourceControlInfo), OnMelvovoRadioResourceControlInfoMessage),
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachMaxPreamblesComposer {
            };
        }

        private void OnMelvovoRadioResourceControlInfoMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoRadioResourceControlInfo msg)
        {
            // A message that fails to decode produces nothing.
            if (msg.TryDecodeMessage())
            {
                base.CreateIfChanged(msg.UtcTime, (int)msg.RadioResourceControlInfo.Rach.PreambleTransMax);
            }
        }
    }
}
