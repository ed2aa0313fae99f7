/*
 * Gives the TdscdmaDpchCiAverage integer for a key and unit. ToString is built on ToInt32, so both
 * agree on validity: an invalid value gives null or empty text, and 7 gives "7".
 */
using System.Globalization;

namespace NORRIRA.InformationElement {
    public sealed partial class TdscdmaDpchCiAverage : NORRIRA.Refinement.InformationElement.InformationElement<TdscdmaDpchCiAverage, int> {
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit) {
            return base.IsValid(key, unit) ? (int?)Value : null;
        }
        public override string ToString(int key, NORRIRA.DataModel.Unit unit) {
            int? value = ToInt32(key, unit);
            string result = value != null ? value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
            return result;
        }
    }
}
