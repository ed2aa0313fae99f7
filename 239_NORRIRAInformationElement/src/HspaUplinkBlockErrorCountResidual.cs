/*
 * Turns the residual uplink block error count, held as a byte, into an int or invariant-culture
 * text. It gives null or an empty string when IsValid rejects the key and unit.
 */
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaUplinkBlockErrorCountResidual : InformationElement<HspaUplinkBlockErrorCountResidual, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit) == false)
                return string.Empty;

            return Value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
