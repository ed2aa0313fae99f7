/*
 * Formats the stored byte: an invalid element gives an empty string or null, and a valid one gives
 * invariant-culture text or the byte widened to Int32, with key and unit ignored.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaRdcchRadioConfiguration : InformationElement<CdmaRdcchRadioConfiguration, byte>
    {
        public override String ToString(Int32 key, Unit unit)
        {
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    
              
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            return IsValid() ? (Int32?)Value : null;
        }
    }
}
