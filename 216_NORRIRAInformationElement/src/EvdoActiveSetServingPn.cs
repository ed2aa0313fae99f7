/*
 * Wraps a short value. Numeric and text forms are produced only while IsValid holds; otherwise the
 * result is null or String.Empty.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoActiveSetServingPn :
        InformationElement<EvdoActiveSetServingPn, short>
    {
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            // Key and unit are ignored, and the short widens to Int32 without loss, so 300 comes
            // back as 300.
            return this.IsValid() ? (Int32?)this.Value : null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            return this.IsValid() ? this.Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }
}
