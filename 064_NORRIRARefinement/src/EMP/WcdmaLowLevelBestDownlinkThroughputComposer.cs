/*
 * Registers the Ericsson-produced variant of the WCDMA best downlink throughput composer. It
 * reuses the shared low-level task unchanged and creates fresh instances of itself.
 */
namespace NORRIRA.Refinement.EMP
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared.LowLevelData;

    [ComposerProducerIdentity(ProducerIdentity.EricssonMessageProducer)]
    public class WcdmaLowLevelBestDownlinkThroughputComposer : Shared.LowLevelData.WcdmaLowLevelBestDownlinkThroughputComposer
    {
        /// <summary>
        /// A choice over a single task, so activation only runs the SharedComposerTask inherited
        /// from the base class.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaLowLevelBestDownlinkThroughputComposer();
        }
    }
}
