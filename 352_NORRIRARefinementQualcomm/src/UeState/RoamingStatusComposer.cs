/*
 * Qualcomm-refinement variant of the shared roaming status composer that subscribes to no extra
 * messages and activates the shared task unchanged.
 */
namespace NORRIRA.Refinement.Qualcomm.UeState
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposerProducerIdentity(ProducerIdentity.QualcommRefinement)]
    public class RoamingStatusComposer : NORRIRA.Refinement.Shared.RoamingStatusComposer
    {
        protected override IComposerTask OnActivate()
        {
            return this.SharedComposerTask;
        }

        /// <summary>
        /// Returns this subclass so that default instances keep the Qualcomm producer identity.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new RoamingStatusComposer();
        }
    }
}
