/*
 * Derives an EPS RRC timer expiry element from LG LTE radio problem cause messages. After a
 * successful decode, the handler maps causes 4 through 8 to the integers 300, 301, 304, 310 and
 * 311 and passes that value, with the message time, to the base Create. Every other cause yields
 * nothing. The receive task and default factory follow the same pattern as the radio problem cause
 * composer.
 */
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    [ComposerDependency(MessageIdentities.LG.LteRadioProblemCauseIdentity)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Lg)]
    public class EpsRrcTimerExpiryComposer
        : NORRIRA.InformationElement.EpsRrcTimerExpiryComposer
    {
        public EpsRrcTimerExpiryComposer()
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
            return new EpsRrcTimerExpiryComposer();
        }

        private void OnLGLteRadioProblemCauseMessage(LGLteRadioProblemCause msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Example: cause 7 creates 310 at the message time. Cause 3 or 9 matches no case and
            // is dropped here, though the radio problem cause composer still records it.
            switch ((int)msg.RadioProblemCause)
            {
                case 4:
                    base.Create(msg.UtcTime, 300);
                    break;
                case 5:
                    base.Create(msg.UtcTime, 301);
                    break;
                case 6:
                    base.Create(msg.UtcTime, 304);
                    break;
                case 7:
                    base.Create(msg.UtcTime, 310);
                    break;
                case 8:
                    base.Create(msg.UtcTime, 311);
                    break;
            }
        }
    }
}
