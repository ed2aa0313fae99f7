/*
 * Exposes this element's int value unchanged as an int or an invariant-culture string, or null and
 * empty when invalid.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using DataModel;
    using Refinement.InformationElement;

    public sealed partial class CdmaServiceOption : InformationElement<CdmaServiceOption, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // The int needs no cast; the (int?) null cast gives both branches one type.
            return IsValid()
                ? Value
                : (int?) null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid()
                ? Value.ToString(CultureInfo.InvariantCulture)
                : string.Empty;
        }
    }
}
