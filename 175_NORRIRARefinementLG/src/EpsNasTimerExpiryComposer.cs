/*
 * Derives an EPS NAS timer expiry element from the same LG NAS signaling failure message that
 * feeds the signaling failure cause composer. The handler decodes the message, then maps cause
 * codes 39 through 49 to an integer that it passes, with the message time, to the base Create. Any
 * other code produces nothing. Task setup and the default factory follow the other single-message
 * composers in this namespace.
 */
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    /// <summary>
    /// Depends on the signaling failure identity rather than a separate message, because the timer
    /// value is inferred from the failure cause.
    /// </summary>
    [ComposerDependency(MessageIdentities.LG.LteNasSignalingFailureIdentity)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Lg)]
    public class EpsNasTimerExpiryComposer
        : NORRIRA.InformationElement.EpsNasTimerExpiryComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] array = new IComposerTask[1];
            array[0] = ComposerTaskBuilder.Receive(delegate (NORRIRA.DataModel.IIdentifiable msg)
            {
                return msg.IsMessage(MessageIdentities.LG.LteNasSignalingFailureIdentity);
            }, delegate (LGLteNasSignalingFailure msg)
            {
                this.OnLGLteNasSignalingFailureMessage(msg);
            });
            return ComposerTaskBuilder.Choice(array);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsNasTimerExpiryComposer();
        }

        private void OnLGLteNasSignalingFailureMessage(LGLteNasSignalingFailure msg)
        {
            // A message that fails to decode creates nothing.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Causes 39 and 42 both yield 3411, and causes 40 and 43 both yield 3402, so the
            // created value does not identify the cause uniquely. Example: cause 44 creates 3430
            // at the message time, while cause 38 or 50 matches no case and nothing is created.
            switch ((int)msg.NasSignalingFailureCause)
            {
                case 39:
                    base.Create(msg.UtcTime, 3411);
                    break;
                case 40:
                    base.Create(msg.UtcTime, 3402);
                    break;
                case 41:
                    base.Create(msg.UtcTime, 3410);
                    break;
                case 42:
                    base.Create(msg.UtcTime, 3411);
                    break;
                case 43:
                    base.Create(msg.UtcTime, 3402);
                    break;
                case 44:
                    base.Create(msg.UtcTime, 3430);
                    break;
                case 45:
                    base.Create(msg.UtcTime, 3421);
                    break;
                case 46:
                    base.Create(msg.UtcTime, 3417);
                    break;
                case 47:
                    base.Create(msg.UtcTime, 3418);
                    break;
                case 48:
                    base.Create(msg.UtcTime, 3420);
                    break;
                case 49:
                    base.Create(msg.UtcTime, 3440);
                    break;
            }
        }
    }
}
