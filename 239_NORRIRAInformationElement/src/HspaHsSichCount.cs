/*
 * Wraps an integer count as an information element. Validity comes only from the parameterless
 * IsValid, and the key and unit arguments are ignored by both accessors.
 */
using System;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaHsSichCount : InformationElement<HspaHsSichCount, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (IsValid())
            {
                // The single stored integer is returned for every key.
                return Value;
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid())
            {
                var value = Value;

                // Invariant culture keeps the formatting the same on every machine.
                return value.ToString(CultureInfo.InvariantCulture);
            }

            return String.Empty;
        }
    }
}
