/*
 * Wraps a GSM ARFCN value as an information element that is valid only when both the base checks
 * and the value's own IsValid pass. Its integer, string and short? contract forms all come from
 * the value's ToInt16 or ToString, and an invalid element gives null or an empty string.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using GsmArfcn = Business.GsmArfcn;

    public sealed partial class GsmArfcnBcch
        :
        InformationElement<GsmArfcnBcch, GsmArfcn>
    {
        public override bool IsValid(int key, Unit unit)
        {
            if(base.IsValid(key, unit))
            {
                return Value.IsValid;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Validity is checked through the parameterless IsValid overload, so key and unit are not
        /// passed on here.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (IsValid())
            {
                var arfcn = Value.ToInt16();
                // A null short from ToInt16 stays null; otherwise it widens to int.
                return arfcn.HasValue ? (int?)arfcn.Value : null;
            }
            else
            {
                return null;
            }
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString() : string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<short?>(
                this,
                () => Value.ToInt16());
        }
    }
}
