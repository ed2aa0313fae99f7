/*
 * Holds one double minimum level and returns it as a double or as an invariant-culture string, so
 * -120.5 prints as "-120.5" in any culture. An invalid key or unit gives null or an empty string.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsCellQRxLevMin : InformationElement<EpsCellQRxLevMin, double>
    {
        public override double? ToDouble(int key, Unit unit) {return IsValid(key, unit) ? (double?)Value : null; }
    
        public override string ToString(int key, Unit unit) { return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty; }
    }
}
