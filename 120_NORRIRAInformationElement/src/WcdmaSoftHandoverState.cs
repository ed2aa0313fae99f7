/*
 * Wraps one byte value. ToInt32 widens it to int and ToString formats it with the invariant
 * culture, each only when the base IsValid check passes; otherwise they return null or an empty
 * string.
 */
using System.Globalization;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaSoftHandoverState : InformationElement<WcdmaSoftHandoverState, byte>
    {
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            return IsValid(key, unit) ? (int)base.Value : (int?)null;
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            return IsValid(key, unit) ? base.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // The lambda reads Value each time the contract invokes it.
            return new InformationElementContract<byte>(
                this,
                () => base.Value);
        }
    }
}
