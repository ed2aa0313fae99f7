/*
 * Turns each decoded LG LTE NAS signaling failure message into an EPS NAS signaling failure
 * element. OnActivate registers one receive task that matches the message identity and hands the
 * message to the handler. The handler decodes it and calls the base Create with the message time
 * and the cause cast to EpsNasSignalingFailureValue. OnCreateDefault returns a fresh instance of
 * this LG subclass.
 */
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    [ComposerDependency(MessageIdentities.LG.LteNasSignalingFailureIdentity)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Lg)]
    public class EpsNasSignalingFailureComposer
        : NORRIRA.InformationElement.EpsNasSignalingFailureComposer
    {
        public EpsNasSignalingFailureComposer()
        {
        }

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

        /// <summary>
        /// Returns this LG subclass rather than the base type, so a default instance made here
        /// again carries the LG receive task.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsNasSignalingFailureComposer();
        }

        private void OnLGLteNasSignalingFailureMessage(LGLteNasSignalingFailure msg)
        {
            if (msg.TryDecodeMessage())
            {
                // An enum cast keeps any numeric cause as is, even one without a named member, so
                // no decoded cause is filtered out here.
                base.Create(msg.UtcTime, (EpsNasSignalingFailureValue)msg.NasSignalingFailureCause);
            }
        }
    }
}
