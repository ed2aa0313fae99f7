using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;


namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Refinement composer class which is responsible for producing the IE GrrState
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class GrrStateComposer : Shared.GprsChannel.GrrStateComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Only the shared base task runs; no chipset message is received here.
            return BaseComposerTask;
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this subclass so new instances keep its producer attribute.
            return new GrrStateComposer();
        }

        public GrrStateComposer()
        {
        }
    }
}
