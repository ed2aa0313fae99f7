/*
 * Declares an abstract data link failure composer that adds nothing to its base class.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;

    public abstract class DataLinkFailureComposer : NORRIRA.InformationElement.DataLinkFailureComposer
    {
    }
}
