/*
 * Converts an EpsRachNumberOfTransmits element's Int32 value to a nullable integer or to
 * invariant-culture text for a key and unit.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using DataModel = NORRIRA.DataModel;
    using Refinement = NORRIRA.Refinement.InformationElement;


    public sealed partial class EpsRachNumberOfTransmits : Refinement.InformationElement<EpsRachNumberOfTransmits, Int32>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // IsValid gates the result, and null signals a rejected key or unit.
            if (this.IsValid(key, unit))
            {
                return this.Value;
            }
            else
            {
                return null;
            }
        }

        public override string ToString(int key, Unit unit)
        {
            // Uses the same IsValid check: a valid 4 gives "4", and a rejected request gives an
            // empty string.
            if (this.IsValid(key, unit))
                return this.Value.ToString(CultureInfo.InvariantCulture);
            return String.Empty;
        }
    }
}
