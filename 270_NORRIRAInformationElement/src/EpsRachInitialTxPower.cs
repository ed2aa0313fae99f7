/*
 * Converts an EpsRachInitialTxPower element's Double value to a number or to text for a given key
 * and unit.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using DataModel = NORRIRA.DataModel;
    using Refinement = NORRIRA.Refinement.InformationElement;


    public sealed partial class EpsRachInitialTxPower : Refinement.InformationElement<EpsRachInitialTxPower, Double>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            // IsValid gates the numeric result: a rejected key or unit gives null, not a value.
            if (this.IsValid(key, unit))
                return this.Value;
            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            // The text checks InContext only, not IsValid. The invariant culture keeps the decimal
            // separator the same everywhere.
            if (this.InContext)
                return this.Value.ToString(CultureInfo.InvariantCulture);
            return String.Empty;
        }
    }
}
