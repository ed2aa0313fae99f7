/*
 * Returns a plain integer CQI periodicity unchanged or as text, giving null or an empty string
 * when IsValid rejects the key and unit.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsCqiPeriodicity
        : InformationElement<EpsCqiPeriodicity, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value : default(int?);
        }

        public override string ToString(int key, Unit unit)
        {
            // InvariantCulture keeps the text the same whatever the current thread's culture is.
            return IsValid(key, unit)
                       ? Value.ToString(CultureInfo.InvariantCulture)
                       : string.Empty;
        }
    }
}
