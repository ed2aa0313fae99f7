/*
 * Percentage information element whose conversions return the stored PercentageValue in the
 * requested unit, but only when IsValid accepts the key and unit.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaUplinkHichNackRate : InformationElement<HspaUplinkHichNackRate, PercentageValue>
    {
        public override double? ToDouble(int key, Unit unit) { return IsValid(key, unit) ? Value.ToDouble(unit) : default(double?); }
        public override string ToString(int key, Unit unit) { return IsValid(key, unit) ? Value.ToString(unit) : string.Empty; }
    }
}
