/*
 * Formats a throughput element as text or a double in a requested unit, or as empty or null when
 * invalid.
 */
#region

using NORRIRA.Business;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaHsdschThroughput : Refinement.InformationElement.InformationElement<TdscdmaHsdschThroughput, Throughput>
    {
        public override string ToString(int key, Unit unit)
        {
            // Validity here depends on both key and unit.
            return IsValid(key, unit) ? ((DataRate) Value).ToString(unit) : string.Empty;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? (double?) ((DataRate) Value).ToDouble(unit) : null;
        }
    }
}
