/*
 * Formats an element holding an EpsAnrInterfrequencyLteActivatedValue. When the element is valid
 * for the key and unit, it gives the value's own ToString with no culture argument; otherwise it
 * gives an empty string.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsAnrInterfrequencyLteActivated : InformationElement<EpsAnrInterfrequencyLteActivated, EpsAnrInterfrequencyLteActivatedValue>
    {
        public override string ToString( int key, Unit unit )
        {
            return IsValid( key, unit ) ? Value.ToString() : string.Empty;
        }
    }
}
