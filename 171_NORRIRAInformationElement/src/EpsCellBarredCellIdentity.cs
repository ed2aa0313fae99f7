/*
 * Holds an int reading as an information element and adds a bounds check of 0 to 503 on top of the
 * base validity test. Conversions to int and string go through that stricter check, and ToContract
 * wraps the element with a lambda that reads its Value.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;

    public sealed partial class EpsCellBarredCellIdentity : NORRIRA.Refinement.InformationElement.InformationElement<EpsCellBarredCellIdentity, int>
    {
        public override bool IsValid(int key, NORRIRA.DataModel.Unit unit)
        {
            // A value passes only if the base check succeeds and the value is between 0 and 503.
            // For example, -1 and 504 give false, and 0 and 503 give true.
            if (!base.IsValid(key, unit) || base.Value < 0)
            {
                return false;
            }
            return base.Value <= 503;
        }

        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return base.Value;
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            // An invalid value comes back from ToInt32 as null, and Nullable<int>.ToString turns
            // null into an empty string. A valid 17 becomes "17".
            int? value = this.ToInt32(key, unit);
            return value.ToString();
        }

        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new NORRIRA.Refinement.Contract.InformationElementContract<int?>(this, (() =>
            {
                return base.Value;
            }));
        }
    }
}
