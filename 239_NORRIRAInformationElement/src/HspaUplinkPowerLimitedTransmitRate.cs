/*
 * Holds a PercentageValue as an information element and converts it to a number or to text in a
 * requested unit, handing the conversion to PercentageValue itself.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     Defines an information element <see cref="HspaUplinkPowerLimitedTransmitRate" />
    /// </summary>
    public sealed partial class HspaUplinkPowerLimitedTransmitRate : InformationElement<HspaUplinkPowerLimitedTransmitRate, PercentageValue>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            // When IsValid rejects the key and unit, the result is null rather than a number, so
            // callers must handle a missing value.
            if (this.IsValid(key, unit))
            {
                return Value.ToDouble(unit);
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return Value.ToString(unit);
            }

            return string.Empty;
        }
    }
}
