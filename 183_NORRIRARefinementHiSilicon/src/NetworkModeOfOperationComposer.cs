using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Refinement composer class which is responsible for producing the IE <see cref="NORRIRA.InformationElement.INetworkModeOfOperation"/>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class NetworkModeOfOperationComposer : Shared.NetworkModeOfOperationComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Only the shared base task runs; no chipset-specific message feeds this value.
            return base.BaseComposerTask;
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this subclass so new instances keep its producer attribute.
            return new NetworkModeOfOperationComposer();
        }
    }
}
