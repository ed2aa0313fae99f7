/*
 * Renders the downlink coding scheme as the value's own text when IsValid() reports true, and as
 * an empty string otherwise.
 */
using NORRIRA.Business;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class CodingSchemeDownlink : InformationElement<CodingSchemeDownlink, CodingScheme>
    {
        public override string ToString(int key, DataModel.Unit unit)
        {
            return IsValid() ? Value.ToString() : string.Empty;
        }
    }
}
