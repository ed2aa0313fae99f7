/*
 * Derives whether the EPS DRX inactivity timer is running from HiSilicon LTE DRX status messages,
 * alongside the inherited shared task. Each decoded message yields one boolean for
 * CreateIfChanged, and messages that fail to decode are dropped.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSilicon_LteDrxStatusInformation)]
    public class EpsDrxInactivityTimerEnabledComposer : NORRIRA.Refinement.Shared.EpsDrxInactivityTimerEnabledComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(SharedComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconLteDrxStatusInformation>(msg => msg.IsMessage(MessageIdentity.HiSilicon_LteDrxStatusInformation), OnLteDrxStatusInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsDrxInactivityTimerEnabledComposer();
        }

        private void OnLteDrxStatusInformation(HiSiliconLteDrxStatusInformation msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            InactivityTimerState inactivityTimerState = msg.DrxStatusInformation.InactivityTimerState;
            // Only the Running state maps to true, so every other InactivityTimerState value maps
            // to false, not just a stopped one.
            CreateIfChanged(msg.UtcTime, inactivityTimerState == InactivityTimerState.Running);
        }
    }
}
