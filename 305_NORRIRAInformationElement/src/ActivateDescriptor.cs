/*
 * Describes the Activate information element as one shared descriptor whose attributes carry its
 * category, name and contract type, and which rebuilds an Activate from a received boolean event
 * contract.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

    [RadioTechnologyAttribute(RadioTechnology.Common)]
    [Description(InformationElementIdentity.Activate)]
    [Group(GroupCategory.Default)]
    [SinglePropertyAccessorAttribute(2147483647, "Activate")]
    [ContractType(typeof(EventContract<bool>))]
    public sealed partial class ActivateDescriptor : EventDescriptor<NotApplicable>
    {
        private const string EventName = "Activate";

        private static readonly ActivateDescriptor OneAndOnlyInstance = new ActivateDescriptor();

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // The cast assumes the contract is an EventContract<bool>, the type the ContractType
            // attribute names; any other contract type throws InvalidCastException.
            return new Activate((EventContract<bool>)informationElementContract);
        }

        public static ActivateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
