/*
 * Wraps a double value and yields it as a nullable double or as invariant-culture text, but only
 * while IsValid holds.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoActiveSetServingSinr :
        InformationElement<EvdoActiveSetServingSinr, Double>
    {
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            return this.IsValid() ? (Double?)this.Value : null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            // InvariantCulture keeps a period as the decimal separator, so -12.5 prints as "-12.5"
            // whatever the current culture is.
            return this.IsValid() ? this.Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }
}
