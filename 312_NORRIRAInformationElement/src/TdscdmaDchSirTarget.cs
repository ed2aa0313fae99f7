/*
 * Gives the TdscdmaDchSirTarget double for a key and unit, with null or empty text when the base
 * check rejects it. Otherwise the text is in invariant culture, so 2.5 prints as "2.5".
 */
using System.Globalization;

namespace NORRIRA.InformationElement {
    public sealed partial class TdscdmaDchSirTarget : NORRIRA.Refinement.InformationElement.InformationElement<TdscdmaDchSirTarget, double> {
        public override double? ToDouble(int key, NORRIRA.DataModel.Unit unit) {
            return base.IsValid(key, unit) ? (double?)Value : null;
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit) {
            return ToDouble(key, unit)?.ToString(CultureInfo.InvariantCulture) ?? string.Empty;
        }
    }
}
