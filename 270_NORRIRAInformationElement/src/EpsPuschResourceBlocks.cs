/*
 * Exposes the byte value of this element as a nullable 32-bit integer or as an invariant-culture
 * string. Both results are gated by IsValid for the requested key and unit.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsPuschResourceBlocks : 
        InformationElement<EpsPuschResourceBlocks, byte>
    {
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return ((Int32)(this.Value));
            }

            // An invalid key or unit gives null rather than zero, so callers can tell a missing
            // value from a real 0.
            return default(Int32?);
        }

        public override String ToString(Int32 key, Unit unit)
        {
            return this.IsValid(key, unit) ? this.Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }
}
