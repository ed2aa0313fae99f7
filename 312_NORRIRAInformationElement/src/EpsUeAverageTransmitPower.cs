/*
 * Exposes the UE average transmit power as a number, unchanged by unit, or as text, once IsValid
 * accepts the key and unit.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;

    using DataModel;

    using Domain.Refinement;

    using Refinement.InformationElement;

    public sealed partial class EpsUeAverageTransmitPower : InformationElement<EpsUeAverageTransmitPower, double>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return this.Value;
        }

        public override string ToString(int key, Unit unit)
        {
            var value = this.ToDouble(key, unit);

            // Every valid unit is formatted with one decimal in invariant culture, so 23.04
            // becomes "23.0". Invalid input gives an empty string.
            return value.HasValue ? value.Value.ToString("F1", CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
