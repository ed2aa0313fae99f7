/*
 * Declares an abstract tuneaway composer whose activation task holds no receivers.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    public abstract class EvDo1xTuneawayComposer : NORRIRA.InformationElement.EvDo1xTuneawayComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The Choice is built with no alternatives, so this class feeds no messages to
            // handlers.
            return ComposerTaskBuilder.Choice();
        }
    }
}
