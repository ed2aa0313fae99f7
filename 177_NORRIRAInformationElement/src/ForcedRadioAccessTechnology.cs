/*
 * An information element whose value is a MobileBehaviorModified. Its IsValid override also
 * rejects the Invalid member, and ToInt32 and ToString use that override. So an element the base
 * accepts but that holds Invalid still yields null or an empty string. ToContract sends the value
 * as an int contract, the type the descriptor casts back in FromContract.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class ForcedRadioAccessTechnology : InformationElement<ForcedRadioAccessTechnology, MobileBehaviorModified>
    {
        public override bool IsValid(int key, Unit unit)
        {
            if (!base.IsValid(key, unit))
            {
                return false;
            }

            // The base check comes first, so a value is only looked at once the element itself
            // passes.
            return base.Value != MobileBehaviorModified.Invalid;
        }
        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            return new int?((int)base.Value);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            return ExtendsMobileBehaviorModified.StringValue(base.Value);
        }

        protected override InformationElementContract ToContract()
        {
            // The delegate turns the enum into its underlying int when the contract reads it. This
            // matches the InformationElementContract<int> declared on the descriptor.
            return new InformationElementContract<int>(this, delegate
            {
                return (int)Value;
            });
        }
    }
}
