/*
 * Holds the one shared HandoverFailureDescriptor and restores a HandoverFailure from a stored
 * contract.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ContractType(typeof(ComplexEventContract))]
    [Description(InformationElementIdentity.HandoverFailure)]
    [Group(GroupCategory.ProtocolMessage)]
    [MiscCategory(MiscCategory.V_6_2)]
    [RadioTechnology(RadioTechnology.GSM)]
    [SinglePropertyAccessor(PropertyAccessorType.Struct)]
    public sealed partial class HandoverFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Assigned only in the static constructor.
        /// </summary>
        private static readonly HandoverFailureDescriptor OneAndOnlyInstance;

        public static HandoverFailureDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException for any contract that is not a
            // ComplexEventContract, which is the type named in the ContractType attribute above.
            return new HandoverFailure((ComplexEventContract)informationElementContract);
        }
        /// <summary>
        /// Runs once, before Instance is first read, so every caller gets the same object.
        /// </summary>
        static HandoverFailureDescriptor()
        {
            OneAndOnlyInstance = new HandoverFailureDescriptor();
        }
    }
}
