/*
 * Exposes a single double value as an information element. Both accessors ignore the key beyond
 * passing it, with the unit, to IsValid. They return the value or its invariant-culture text, or
 * null or an empty string when validation fails.
 */
using System;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaHsScchTargetBlockErrorRate : InformationElement<HspaHsScchTargetBlockErrorRate, double>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (this.IsValid(key, unit) == true)
            {
                return Value;
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit) == true)
            {
                var value = Value;

                // Invariant formatting keeps the decimal separator a dot regardless of the
                // thread's culture.
                return value.ToString(CultureInfo.InvariantCulture);
            }

            return String.Empty;
        }
    }
}
