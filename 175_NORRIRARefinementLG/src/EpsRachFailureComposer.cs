/*
 * Emits an EPS RACH failure event for each decoded LG LTE RACH response information message whose
 * result field is 0. One receive task, keyed on the message identity, routes messages to the
 * handler, and the base Create takes only the message time. EpsRachSuccessComposer reads the same
 * message and fires on result 1, so a single message triggers at most one of the two.
 */
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentities.Lg)]
    [ComposerDependency(MessageIdentities.LG.LteRachResponseInformationIdentity)]
    public class EpsRachFailureComposer
        : NORRIRA.InformationElement.EpsRachFailureComposer
    {
        public EpsRachFailureComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive(delegate (NORRIRA.DataModel.IIdentifiable msg)
            {
                return msg.IsMessage(MessageIdentities.LG.LteRachResponseInformationIdentity);
            }, delegate (LGLteRachResponseInformation msg)
            {
                this.OnLGLteRachResponseInformationMessage(msg);
            }) });
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsRachFailureComposer();
        }

        private void OnLGLteRachResponseInformationMessage(LGLteRachResponseInformation msg)
        {
            // Decoding runs first and RachResult is read only after it succeeds. Any result other
            // than 0 is ignored here.
            if (msg.TryDecodeMessage() && msg.RachResult == 0)
            {
                base.Create(msg.UtcTime);
            }
        }
    }
}
