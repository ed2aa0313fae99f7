/*
 * Event carrying no value, whose text form is always an empty string.
 */
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class SocialNetworkStart: Event<SocialNetworkStart, NotApplicable>
    {
        public override string ToString()
        {
            return string.Empty;
        }
    }
}
