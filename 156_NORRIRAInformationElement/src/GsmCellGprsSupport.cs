/*
 * Holds the boolean GSM cell GPRS support element, given as the number 0 or 1 and as one of two
 * generated strings.
 */
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    public sealed partial class GsmCellGprsSupport : InformationElement<GsmCellGprsSupport, bool>
    {
        public override int? ToInt32( int key, Unit unit )
        {
            if( IsValid( ))
            {
                return Value == false ? 0 : 1;
            }

            // Invalid elements give null here and an empty string from ToString.
            return null;
        }
        
        public override string ToString( int key, Unit unit )
        {
            if( IsValid( ))
            {
                return Value == false ? Generated._42356 : Generated._27223;
            }

            return string.Empty;
        }
    }
}
