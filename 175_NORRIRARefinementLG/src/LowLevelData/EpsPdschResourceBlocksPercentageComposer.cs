/*
 * Reuses the shared PDSCH resource-block percentage composer unchanged for this producer:
 * activation returns only the inherited shared task.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;

namespace NORRIRA.Refinement.LG.LowLevelData
{
    using NORRIRA.Refinement.Shared;

    /// <seealso cref="NORRIRA.Refinement.Shared.EpsPdschResourceBlocksPercentageComposer"/>
    [ComposerProducerIdentity(ProducerIdentity.SSF)]
    public class EpsPdschResourceBlocksPercentageComposer : NORRIRA.Refinement.Shared.EpsPdschResourceBlocksPercentageComposer
    {
        protected override IComposerTask OnActivate()
        {
            return this.SharedComposerTask;
        }

        /// <summary>
        /// Returns this subclass, so a default instance keeps this OnActivate override.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschResourceBlocksPercentageComposer();
        }
    }
}
