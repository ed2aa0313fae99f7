using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Refinement composer class which is responsible for producing the IE <see cref="NORRIRA.InformationElement.IEgprsWindowSizeDownlink"/>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EgprsWindowSizeDownlinkComposer : Shared.EgprsWindowSizeDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            // All behaviour is inherited, because the shared base task is returned unchanged.
            return BaseComposerTask;
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this subclass so new instances keep its producer attribute.
            return new EgprsWindowSizeDownlinkComposer();
        }
    }
}
