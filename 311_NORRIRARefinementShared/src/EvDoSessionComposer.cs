/*
 * Declares an empty abstract session composer that adds nothing to its base.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;

    public abstract class EvDoSessionComposer : NORRIRA.InformationElement.EvDoSessionComposer
    {
    }
}
