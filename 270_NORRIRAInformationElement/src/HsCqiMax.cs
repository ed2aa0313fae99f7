/*
 * Exposes the integer HsCqiMax value, which is null when IsValid rejects the key and unit, and
 * text built from that result.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class HsCqiMax : InformationElement<HsCqiMax, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return (this.IsValid(key, unit) ? this.Value : (int?)null);
        }

        public override string ToString(int key, Unit unit)
        {
            int? value = this.ToInt32(key, unit);

            // Invariant culture keeps the digits independent of the current culture, and an
            // invalid value gives an empty string.
            return (value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty);
        }
    }
}
