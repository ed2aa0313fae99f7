/*
 * Exposes a timing advance stored as a single double and returns it, as a nullable double or as
 * invariant-culture text, only when IsValid passes for the given key and unit.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaTimingAdvance : InformationElement<TdscdmaTimingAdvance, double>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit))
                return this.Value;

            return null;
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            double? value = this.ToDouble(key, unit);

            // An invalid value gives empty text rather than a number, so callers can't take it for
            // a real 0.
            if (value == null)
                return string.Empty;

            return ((double)value).ToString(CultureInfo.InvariantCulture);
        }
    }
}
