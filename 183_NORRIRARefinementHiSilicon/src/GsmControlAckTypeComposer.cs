using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Refinement composer class which is responsible for producing the IE <see cref="NORRIRA.InformationElement.IGsmControlAckType"/>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class GsmControlAckTypeComposer : Shared.GsmControlAckTypeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // All behaviour is inherited, because the shared base task is returned unchanged.
            return base.BaseComposerTask;
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this subclass so new instances keep its producer attribute.
            return new GsmControlAckTypeComposer();
        }
    }
}
