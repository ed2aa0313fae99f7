/*
 * Holds a byte PDSCH resource block start and returns it as an int or as invariant-culture text,
 * only when IsValid accepts the key and unit.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsPdschResourceBlockStart : InformationElement<EpsPdschResourceBlockStart, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // If the check fails, the result is null rather than zero, so callers can tell a
            // missing value from a start of 0.
            return IsValid(key, unit)
                ? (int?)Value
                : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit)
                ? Value.ToString(CultureInfo.InvariantCulture)
                : string.Empty;
        }
    }
}
