/*
 * Registers the shared EGPRS uplink window size composer for the HiSilicon producer, without any
 * vendor-specific message handling.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Refinement composer class which is responsible for producing the IE <see cref="NORRIRA.InformationElement.IEgprsWindowSizeUplink"/>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EgprsWindowSizeUplinkComposer : Shared.EgprsWindowSizeUplinkComposer
    {
        /// <summary>
        /// Only the inherited task is active, so all input arrives through the base class.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        /// <summary>
        /// Returns a fresh instance of this subclass, so copies keep the HiSilicon producer
        /// attribute.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EgprsWindowSizeUplinkComposer();
        }

        public EgprsWindowSizeUplinkComposer()
        {
        }
    }
}
