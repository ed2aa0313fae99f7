/*
 * Supplies the HiSilicon variant of the 'serving: Qrx Level Minimum' composer. It has no message
 * handlers of its own, so all of its behaviour comes from the inherited BaseComposerTask.
 */
namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    using NORRIRA.Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared.ServingChannel;

    /// <summary>
    /// Determines the 'serving: Qrx Level Minimum' parameter.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaServingQrxLevelMinimumComposer : Shared.TdscdmaServingQrxLevelMinimumComposer
    {
        protected override IComposerTask OnActivate()
        {
            // A Choice with one branch just wraps the inherited BaseComposerTask, and no HiSilicon
            // message is received here.
            return ComposerTaskBuilder.Choice(new[] {
                BaseComposerTask
            });
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaServingQrxLevelMinimumComposer();
        }
    }
}
