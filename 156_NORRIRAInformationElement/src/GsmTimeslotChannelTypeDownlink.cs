/*
 * Holds one channel type byte per GSM timeslot for the downlink and turns the entry for a given
 * timeslot key into text.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class GsmTimeslotChannelTypeDownlink : InformationElement<GsmTimeslotChannelTypeDownlink, ReadOnlyCollection<byte>>
    {
        public override bool IsKeyValid( int key )
        {
            if( base.IsKeyValid( key ))
            {
                // The key indexes Value, so it must be below the count. With 4 entries, keys 0 to
                // 3 pass and 4 fails.
                return Value.Count > key ? true : false;
            }

            return false;
        }

        public override string ToString( int key, Unit unit )
        {
            if( IsValid( key, unit ))
            {
                return GsmTimeslotAndChannelType.ToString(( GsmChannelTypeValue ) Value[(int) key] );
            }

            return string.Empty;
        }
    }
}
