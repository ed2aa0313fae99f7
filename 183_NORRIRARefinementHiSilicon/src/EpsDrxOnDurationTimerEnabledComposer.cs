/*
 * Derives whether the EPS DRX on-duration timer is running from the same HiSilicon LTE DRX status
 * message the inactivity-timer composer uses, next to the inherited shared task. A decoded message
 * passes its time and a boolean to CreateIfChanged, and a message that fails to decode is ignored.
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
    public class EpsDrxOnDurationTimerEnabledComposer : NORRIRA.Refinement.Shared.EpsDrxOnDurationTimerEnabledComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(SharedComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconLteDrxStatusInformation>(msg => msg.IsMessage(MessageIdentity.HiSilicon_LteDrxStatusInformation), OnLteDrxStatusInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsDrxOnDurationTimerEnabledComposer();
        }

        private void OnLteDrxStatusInformation(HiSiliconLteDrxStatusInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                OndurationTimerState ondurationTimerState = msg.DrxStatusInformation.OndurationTimerState;
                // True only for OndurationTimerState.Running; any other state gives false.
                CreateIfChanged(msg.UtcTime, ondurationTimerState == OndurationTimerState.Running);
            }
        }
    }
}
