/*
 * Holds a single percentage and converts it to a double or to text in a requested unit, giving
 * null or an empty string when the key and unit fail validation.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoForwardLinkBadPacketRateMultiuserTotal :
        InformationElement<EvdoForwardLinkBadPacketRateMultiuserTotal, PercentageValue>
    {
        public override double? ToDouble(Int32 key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            // The key only gates validity; every accepted key returns the same stored percentage.
            return this.Value.ToDouble(unit);
        }

        public override string ToString(Int32 key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            return this.Value.ToString(unit);
        }
    }
}
