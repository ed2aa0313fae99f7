/*
 * Derives the EPS serving cell tracking area code from HiSilicon interlayer NAS status messages.
 * It adds this message route alongside the task inherited from the shared composer.
 */
namespace NORRIRA.Refinement.HiSilicon
{
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)65308)] // HiSiliconInterlayerNasStatus
    public class EpsServingCellTrackingAreaCodeComposer : NORRIRA.Refinement.Shared.EpsServingCellTrackingAreaCodeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // SharedComposerTask from the base class stays in the choice so its own routes still
            // apply. The added branch's predicate accepts only the interlayer NAS status identity.
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconInterlayerNasStatus>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerNasStatus),
                    this.OnHiSiliconInterlayerNasStatus));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsServingCellTrackingAreaCodeComposer();
        }

        private void OnHiSiliconInterlayerNasStatus(HiSiliconInterlayerNasStatus msg)
        {
            // A message that fails to decode is dropped without calling UpdateValue, so the stored
            // code is not touched.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.UpdateValue(msg.Tac.TrackingAreaCode);
        }
    }
}
