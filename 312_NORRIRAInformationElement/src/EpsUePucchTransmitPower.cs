/*
 * Exposes the UE PUCCH transmit power as its stored value, with no unit conversion, or as
 * one-decimal invariant text, once IsValid accepts the key and unit.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    using DataModel;

    using Domain.Refinement;
    using Refinement.InformationElement;

    public sealed partial class EpsUePucchTransmitPower : InformationElement<EpsUePucchTransmitPower, double>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            return Value;
        }

        public override string ToString(int key, Unit unit)
        {
            var value = ToDouble(key, unit);

            // Invalid input gives an empty string rather than null.
            return value.HasValue ? value.Value.ToString("F1", System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
