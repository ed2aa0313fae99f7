/*
 * Holds a byte PUSCH resource block start and returns it as an int or as invariant-culture text.
 * When IsValid rejects the key and unit, the result is null or an empty string.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsPuschResourceBlockStart : InformationElement<EpsPuschResourceBlockStart, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
