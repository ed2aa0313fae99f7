/*
 * Partial information element holding an int. When valid, it converts that value to an int or an
 * invariant-culture string, and otherwise to null or an empty string.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class UeHsCategory : InformationElement<UeHsCategory, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? (int?)this.Value : null;
        }

        /// <summary>
        /// Invariant culture keeps the text the same on every machine locale.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? this.Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
