/*
 * Turns a minimum carrier-to-interference element into an int or an invariant-culture string,
 * giving null or an empty string when the element is not valid; key and unit are ignored.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class GsmAmrCarrierToInterferenceMin : InformationElement<GsmAmrCarrierToInterferenceMin, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? (int?)Value : null;
        }
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
                return string.Empty;

            // Invariant culture keeps the text the same on every machine, for example -5 becomes
            // "-5".
            return Value.ToString(CultureInfo.InvariantCulture); ;
        }
    }
}
