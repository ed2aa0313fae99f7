using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;


namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// Refinement of accumulated PDCCH uplink grants for LTE.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsPdcchUplinkGrantCountAccumulatedComposer : Shared.EpsPdcchUplinkGrantCountAccumulatedComposer
    {  
        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPdcchUplinkGrantCountAccumulatedComposer"/> class.
        /// </summary>
        public EpsPdcchUplinkGrantCountAccumulatedComposer()
        {
        }

        /// <summary>
        /// The default activity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // This composer listens to no message itself. All its values come from the shared
            // task.
            return SharedComposerTask;
        }

        /// <summary>
        /// Creates the default IEs.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh instance of this Qualcomm type rather than of the shared base.
            return new EpsPdcchUplinkGrantCountAccumulatedComposer();
        }
    }
}
