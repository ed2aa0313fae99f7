/*
 * Converts each decoded LG LTE radio problem cause message into an EPS radio problem cause element
 * stamped with the message time. OnActivate builds a Choice over one receive task keyed on the
 * message identity, and the handler decodes the message and forwards the cause.
 * EpsRrcTimerExpiryComposer listens to the same message and derives a timer value from some of
 * these causes.
 */
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Lg)]
    [ComposerDependency(MessageIdentities.LG.LteRadioProblemCauseIdentity)]
    public class EpsRadioProblemCauseComposer
        : NORRIRA.InformationElement.EpsRadioProblemCauseComposer
    {
        public EpsRadioProblemCauseComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] array = new IComposerTask[1];
            array[0] = ComposerTaskBuilder.Receive(delegate (NORRIRA.DataModel.IIdentifiable msg)
            {
                return msg.IsMessage(MessageIdentities.LG.LteRadioProblemCauseIdentity);
            }, delegate (LGLteRadioProblemCause msg)
            {
                this.OnLGLteRadioProblemCauseMessage(msg);
            });
            return ComposerTaskBuilder.Choice(array);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsRadioProblemCauseComposer();
        }

        private void OnLGLteRadioProblemCauseMessage(LGLteRadioProblemCause msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The raw cause is cast to EpsRadioProblemCauseValue with no range check, so every
                // decoded cause is recorded, including 4 to 8, which also drive the timer expiry
                // composer.
                base.Create(msg.UtcTime, (EpsRadioProblemCauseValue)msg.RadioProblemCause);
            }
        }
    }
}
