/*
 * Exposes the UE PUSCH transmit power as its stored value, unconverted, or as one-decimal
 * invariant text, when IsValid accepts the key and unit.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    using DataModel;

    using Domain.Refinement;
    using Refinement.InformationElement;

    public sealed partial class EpsUePuschTransmitPower : InformationElement<EpsUePuschTransmitPower, double>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value;
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            var value = this.ToDouble(key, unit);

            return value.HasValue ? value.Value.ToString("F1", System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
