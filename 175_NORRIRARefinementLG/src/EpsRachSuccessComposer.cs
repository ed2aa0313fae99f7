/*
 * Emits an EPS RACH success event for each decoded LG LTE RACH response information message whose
 * result field is 1. Its single receive task, wrapped in Choice, passes matching messages to the
 * handler, which calls the base Create with just the message time. Result 0 is handled by
 * EpsRachFailureComposer, and other results are recorded by neither.
 */
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    [ComposerDependency(MessageIdentities.LG.LteRachResponseInformationIdentity)]
    [ComposerProducerIdentity(ProducerIdentities.Lg)]
    public class EpsRachSuccessComposer
        : NORRIRA.InformationElement.EpsRachSuccessComposer
    {
        public EpsRachSuccessComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] array = new IComposerTask[1];
            array[0] = ComposerTaskBuilder.Receive(delegate (NORRIRA.DataModel.IIdentifiable msg)
            {
                return msg.IsMessage(MessageIdentities.LG.LteRachResponseInformationIdentity);
            }, delegate (LGLteRachResponseInformation msg)
            {
                this.OnLGLteRachResponseInformationMessage(msg);
            });
            return ComposerTaskBuilder.Choice(array);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsRachSuccessComposer();
        }

        private void OnLGLteRachResponseInformationMessage(LGLteRachResponseInformation msg)
        {
            // The && short-circuits, so RachResult is never read from a message that failed to
            // decode.
            if (msg.TryDecodeMessage() && msg.RachResult == 1)
            {
                base.Create(msg.UtcTime);
            }
        }
    }
}
