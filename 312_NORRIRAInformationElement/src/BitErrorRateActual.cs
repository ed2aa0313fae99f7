/*
 * Formats a bit error rate held as a PercentageValue as a number or as text, returning nothing for
 * a key or unit that IsValid rejects.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class BitErrorRateActual : InformationElement<BitErrorRateActual, PercentageValue>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            // A rejected key or unit gives an empty nullable; otherwise PercentageValue does the
            // unit conversion.
            if (!IsValid(key, unit))
                return new double?();
            return Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            // Invalid input gives an empty string, never null, so the two methods signal it
            // differently.
            if (IsValid(key, unit))
                return Value.ToString(unit);
            return string.Empty;
        }
    }
}
