/*
 * Exposes a stored byte adjacent-scan value as an integer or as decimal text, and gives null or an
 * empty string when the element is not valid.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using System.Globalization;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class AdjacentScan : InformationElement<AdjacentScan, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? Value : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            // The invariant culture keeps the text the same whatever the machine's locale.
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
