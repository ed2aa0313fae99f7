/*
 * Exposes a read-only list of doubles as numeric and text values addressed by key, returning null
 * or an empty string whenever the key and unit fail validation.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EpsTddNcce : InformationElement<EpsTddNcce, ReadOnlyCollection<double>>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return this.Value[key];
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            return this.Value[key].ToString(CultureInfo.InvariantCulture);
        }

        public override bool IsKeyValid(int key)
        {
            // Only keys 0, 1 and 2 are accepted here, which the descriptor names Min, Average and
            // Max; the base check must still pass as well.
            if (key < 0 || key > 2)
            {
                return false;
            }

            return base.IsKeyValid(key);
        }
    }
}
