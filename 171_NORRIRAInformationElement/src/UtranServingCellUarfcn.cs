/*
 * Information element holding a UARFCN, valid only when both the base check and the UARFCN's own
 * IsValid pass. Integer and contract output use the UARFCN's 16-bit form, which ToInt32 widens to
 * int, and text uses the UARFCN's ToString.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class UtranServingCellUarfcn : InformationElement<UtranServingCellUarfcn, Uarfcn>
    {
        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) && Value.IsValid;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                short? value = Value.ToInt16();

                // A null short stays null and does not become 0; a short of 10700 widens to the
                // int 10700.
                return value.HasValue ? (int)value.Value : (int?)null;
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString() : string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // The contract stores the 16-bit form, so its type is short?, not int?.
            return new InformationElementContract<short?>(this, () => Value.ToInt16());
        }
    }
}
