/*
 * Holds the downlink count of used GSM timeslots as a byte and gives it as an integer or as
 * invariant-culture text.
 */
using System;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    // Represents the number of used timeslots (in the downlink)
    public sealed partial class GsmNumberOfUsedTimeslotsDownlink : InformationElement<GsmNumberOfUsedTimeslotsDownlink, Byte>
    {
        public override int? ToInt32( int key, Unit unit )
        {
            if( IsValid())
            {
                return (int) Value;
            }

            return null;
        }
        
        public override string ToString( int key, Unit unit )
        {
            if( IsValid())
            {
                // Invariant culture keeps the digits the same on every locale, so 3 becomes "3".
                // Invalid elements give an empty string.
                byte result = Value;
                return result.ToString( System.Globalization.CultureInfo.InvariantCulture );
            }

            return string.Empty;
        }
    }
}
