/*
 * Wraps a signed 16-bit uplink power reading. It widens the reading to int for numeric access and
 * formats it with the invariant culture, so the text is the same in every locale. The contract
 * keeps the raw short.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaDpcchPowerUplink : InformationElement<WcdmaDpcchPowerUplink, short> 
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // The cast to int? gives both branches of the conditional a common type with null.
            return IsValid(key, unit) ? (int?) Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        protected override InformationElementContract ToContract() 
        {
            return new InformationElementContract<short>(
                this, () => Value);
        }
    }
}
