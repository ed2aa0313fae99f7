/*
 * Exposes an Hs16QamRate percentage value as a double or as text in the requested unit, returning
 * null or an empty string when IsValid rejects the key and unit.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class Hs16QamRate : InformationElement<Hs16QamRate, PercentageValue>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? this.Value.ToDouble(unit) : (double?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return (this.IsValid(key, unit) ? this.Value.ToString(unit) : string.Empty);
        }
    }
}
