/*
 * Wraps an integer count as an information element. Both accessors use the parameterless IsValid,
 * so the key and unit arguments do not affect the result.
 */
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaHsSichAcknowledgementCount : InformationElement<HspaHsSichAcknowledgementCount, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (IsValid())
            {
                // Any key returns the same single value because the element holds one integer.
                return Value;
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid())
            {
                var value = Value;

                return value.ToString(CultureInfo.InvariantCulture);
            }

            // An empty string, not null, signals an invalid element to text callers.
            return string.Empty;
        }
    }
}
