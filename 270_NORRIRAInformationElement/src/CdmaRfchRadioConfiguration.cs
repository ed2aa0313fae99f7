/*
 * Exposes the stored byte as an Int32 or as invariant-culture text when the element is valid, and
 * as null or an empty string when it is not.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaRfchRadioConfiguration : InformationElement<CdmaRfchRadioConfiguration, byte>
    {
        public override Int32? ToInt32(int key, Unit unit)
        {
            return IsValid() ? (Int32?)Value : null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }
}
