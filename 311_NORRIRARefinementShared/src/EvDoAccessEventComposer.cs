/*
 * Declares an abstract access event composer with a protected constructor and an activation task
 * that has no alternatives.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    public abstract class EvDoAccessEventComposer : NORRIRA.InformationElement.EvDoAccessEventComposer
    {
        protected EvDoAccessEventComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice();
        }
    }
}
