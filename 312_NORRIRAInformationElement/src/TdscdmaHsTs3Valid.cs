/*
 * Reads back the int value of a TdscdmaHsTs3Valid element as a nullable number or as text, with
 * invalid requests yielding nothing.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaHsTs3Valid : InformationElement<TdscdmaHsTs3Valid, int>
    {
        //
        // Public Methods
        //

        public override int? ToInt32(int key, Unit unit)
        {
            // key and unit only decide validity here. A failed check gives null, and ToString
            // turns that into an empty string.
            if (!IsValid(key, unit))
            {
                return null;
            }

            return Value;
        }

        public override string ToString(int key, Unit unit)
        {
            int? value = ToInt32(key, unit);

            if (value == null)
            {
                return String.Empty;
            }

            // Invariant culture keeps text such as -3 the same in every culture.
            return value.Value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
