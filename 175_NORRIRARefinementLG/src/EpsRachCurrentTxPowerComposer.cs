/*
 * Reports the RACH transmit power for LG devices. Each decoded L1 RACH information message creates
 * a value from its TxPower, and a decoded RACH request information message with retransmission
 * number 0 marks the value out of context. Both receivers are offered alongside the base task.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentity.LG_DEVICE),
     ComposerDependency(MessageIdentity.LG_LTE_L1_RACH_INFORMATION),
     ComposerDependency(MessageIdentity.LG_LTE_RACH_REQUEST_INFORMATION)]
    public class EpsRachCurrentTxPowerComposer : Shared.EpsRachCurrentTxPowerComposer
    {
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(
                    new System.Predicate<IIdentifiable>(
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.LG_LTE_L1_RACH_INFORMATION)),
                    new ComposerHandler<LGLteL1RachInformation>(this.OnLGLteL1RachInformationMessage)),
                ComposerTaskBuilder.Receive(
                    new System.Predicate<IIdentifiable>(
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.LG_LTE_RACH_REQUEST_INFORMATION)),
                    new ComposerHandler<LGLteRachRequestInformation>(this.OnLGLteRachRequestInformationMessage)),
                base.BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsRachCurrentTxPowerComposer();
        }

        private void OnLGLteL1RachInformationMessage(LGLteL1RachInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // TxPower is passed on as a double with no unit conversion.
                this.Create(msg.UtcTime, ((double)msg.TxPower));
            }
        }

        private void OnLGLteRachRequestInformationMessage(LGLteRachRequestInformation msg)
        {
            // A request with a nonzero retransmission number leaves the last created power
            // unchanged, and a message that fails to decode is ignored.
            if (msg.TryDecodeMessage() && msg.RetransmissionNum == 0)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
