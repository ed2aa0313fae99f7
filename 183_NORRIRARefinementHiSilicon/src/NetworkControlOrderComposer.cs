/*
 * Registers the shared network control order composer for the HiSilicon producer, with no
 * vendor-specific message handling.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Refinement composer class which is responsible for producing the IE <see cref="NORRIRA.InformationElement.INetworkControlOrder"/>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class NetworkControlOrderComposer : Shared.NetworkControlOrderComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Only the inherited task is active, so all input arrives through the base class.
            return BaseComposerTask;
        }

        /// <summary>
        /// Returns a fresh instance of this subclass, so copies keep the HiSilicon producer
        /// attribute.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new NetworkControlOrderComposer();
        }

        public NetworkControlOrderComposer()
        {
        }
    }
}
