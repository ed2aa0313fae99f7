using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Refinement composer class which is responsible for producing the IE <see cref="NORRIRA.InformationElement.ISplitPgCycle"/>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class SplitPgCycleComposer : Shared.SplitPgCycleComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Only the shared base task runs; nothing chipset-specific is received by this
            // composer.
            return base.BaseComposerTask;
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this subclass so new instances keep its producer attribute.
            return new SplitPgCycleComposer();
        }

        public SplitPgCycleComposer()
        {
        }
    }
}
