/*
 * Reacts to HiSilicon GPRS status indications by calling the inherited
 * CreateTfiDownlinkOutOfContext and CreateTfiUplinkOutOfContext, alongside the inherited base
 * task. Only a decoded indication whose GprsMode is PCell triggers these calls. The downlink call
 * comes before the uplink one, and both receive the message time.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity(ProducerIdentity.Hisilicon)]
    [ComposerDependency(MessageIdentity.GprsStatusDtIndication)]
    public class MessageToThisMsAndTfiComposer : Shared.MessageToThisMsAndTfiComposer
    {
        #region Overrides of BaseComposer

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks =
                {
                    ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.GprsStatusDtIndication),
                                                 (HiSiliconGPRSStatusGASInd msg) => OnHiSiliconGprsStatusGasInd(msg)),
                    BaseComposerTask
                };
            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new MessageToThisMsAndTfiComposer();
        }

        private void OnHiSiliconGprsStatusGasInd(HiSiliconGPRSStatusGASInd msg)
        {
            // Decoding runs first, so GprsMode is read only from a message that decoded; any mode
            // other than PCell produces nothing.
            if (msg.TryDecodeMessage() && msg.GprsMode == GprsMode.PCell)
            {
                base.CreateTfiDownlinkOutOfContext(msg.UtcTime);
                base.CreateTfiUplinkOutOfContext(msg.UtcTime);
            }
        }

        #endregion
    }
}
