/*
 * Wraps a resource block percentage stored as a double and returns it only when IsValid accepts
 * the key and unit.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsPuschResourceBlocksPercentage : InformationElement<EpsPuschResourceBlocksPercentage, double>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? 
                (double?)Value : null;
        }
        
        public override string ToString(int key, Unit unit)
        {
            // Invariant culture keeps a period as the decimal separator on any machine locale, so
            // 12.5 is always written as "12.5".
            return IsValid(key, unit) ? 
                Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
