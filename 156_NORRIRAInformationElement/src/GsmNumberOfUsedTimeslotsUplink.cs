/*
 * Holds the uplink count of used GSM timeslots as a byte, given as an integer or as
 * invariant-culture text.
 */
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class GsmNumberOfUsedTimeslotsUplink : InformationElement<GsmNumberOfUsedTimeslotsUplink, byte>
    {
        public override int? ToInt32( int key, Unit unit )
        {
            if( IsValid())
            {
                // A byte widens to int without loss, so values 0 to 255 pass through unchanged.
                // Invalid elements give null.
                return (int) Value;
            }

            return null;
        }
        
        public override string ToString( int key, Unit unit )
        {
            if( IsValid())
            {
                byte result = Value;
                return result.ToString( CultureInfo.InvariantCulture );
            }

            return string.Empty;
        }
    }
}
