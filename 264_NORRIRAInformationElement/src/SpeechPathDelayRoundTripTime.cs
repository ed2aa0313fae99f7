/*
 * Reports a speech-path round-trip delay as an integer or as text, giving null or an empty string
 * when IsValid rejects the given key and unit.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class SpeechPathDelayRoundTripTime : InformationElement<SpeechPathDelayRoundTripTime, int>
    {
        public override int? ToInt32( int key, Unit unit )
        {
            return IsValid( key, unit ) ? new int?( Value ) : null;
        }

        public override string ToString( int key, Unit unit )
        {
            // Invariant culture keeps the number's text, such as its minus sign, the same whatever
            // the current culture.
            return IsValid( key, unit ) ? Value.ToString( System.Globalization.CultureInfo.InvariantCulture ) : string.Empty;
        }
    }
}
