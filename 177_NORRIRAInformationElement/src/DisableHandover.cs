/*
 * Exposes a stored byte handover-disable value as an integer or as invariant-culture text, and
 * returns null or an empty string when the element is not valid.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Refinement.Utility;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class DisableHandover : InformationElement<DisableHandover, byte>
    {
        /// <summary>
        /// Returns exactly the base validity result and adds no check on the value.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) ? true : false;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? Value : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
