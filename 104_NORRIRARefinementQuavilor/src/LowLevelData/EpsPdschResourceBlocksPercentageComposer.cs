/*
 * Runs only the base class's shared task for the resource block percentage and adds no message
 * handling of its own. OnCreateDefault returns this subclass, so a default instance keeps the
 * Quavilor producer identity attribute.
 */
namespace NORRIRA.Refinement.Quavilor.LowLevelData
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// No Quavilor message feeds the percentage, so only the shared task runs.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class EpsPdschResourceBlocksPercentageComposer : NORRIRA.Refinement.Shared.EpsPdschResourceBlocksPercentageComposer
    {
        protected override IComposerTask OnActivate()
        {
            return base.SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschResourceBlocksPercentageComposer();
        }
    }
}
