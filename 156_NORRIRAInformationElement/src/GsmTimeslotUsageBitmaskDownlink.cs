/*
 * Folds the downlink list of used timeslot numbers into one bitmask, given as an integer or as a
 * binary string.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    public sealed partial class GsmTimeslotUsageBitmaskDownlink: InformationElement<GsmTimeslotUsageBitmaskDownlink, ReadOnlyCollection<byte>>
    {
        public override int? ToInt32( int key, Unit unit )
        {
            if( IsValid())
            {
                byte result = 0;
                byte tempValue;

                for( int i = 0; i < Value.Count; i++ )
                {
                    tempValue = Value[i];
                    // Timeslot n sets bit n, so {0, 2, 3} gives 1 | 4 | 8 = 13. Duplicates set the
                    // same bit, and an empty list gives 0.
                    tempValue = (byte) ( 1 << tempValue );
                    result |= tempValue;                   
                }

                return (int) result;
            }

            return null;
        }
        
        public override string ToString( int key, Unit unit )
        {
            // The key and unit play no part in building the mask.
            int? result = ToInt32( key, unit );
            
            return result.HasValue ? BitFunctions.ConvertIntegerToBinaryString( result.Value, false ) : string.Empty;
        }
    }
}
