/*
 * Holds the best pilot's Pn as a short and exposes it as an integer or as invariant-culture text.
 * Both accessors ignore key and unit and rely only on the parameterless validity check.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoBestPilotPn : InformationElement<EvdoBestPilotPn, short>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // Widening short to int cannot overflow.
            return IsValid() ? (int)(base.Value) : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? base.Value.ToString(CultureInfo.InvariantCulture)
                : string.Empty;
        }
    }
}
