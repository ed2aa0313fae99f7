/*
 * Holds the average transport block size as a PercentageValue relative to the maximum; a valid key
 * and unit converts the value in the requested unit, otherwise the result is null or empty.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMax : InformationElement<HspaUplinkTransportBlockSizeAverageOverTransportBlockSizeMax, PercentageValue>
    {
        /*
         * Overloads part
         */

        public override double? ToDouble( int key, Unit unit )
        {
            // The PercentageValue does the unit conversion itself, so the same stored value can be
            // read in any unit that IsValid accepts.
            return IsValid( key, unit ) ? Value.ToDouble( unit ) : null;
        }

        public override string ToString( int key, Unit unit )
        {
            return IsValid( key, unit ) ? Value.ToString( unit ) : "";
        }
    }
}
