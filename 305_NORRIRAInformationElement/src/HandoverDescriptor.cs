/*
 * Supplies the one shared descriptor for the Handover event and turns a stored contract back into
 * a Handover by casting it to ComplexEventContract.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    [ContractType(typeof(ComplexEventContract))]
    [Description(InformationElementIdentity.Handover)]
    [Group(GroupCategory.ProtocolMessage)]
    [MiscCategory(MiscCategory.V_6_2)]
    [RadioTechnology(RadioTechnology.GSM)]
    [SinglePropertyAccessor(PropertyAccessorType.Struct)]
    public sealed partial class HandoverDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Assigned only in the static constructor and never replaced afterwards.
        /// </summary>
        private static readonly HandoverDescriptor OneAndOnlyInstance;

        public static HandoverDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException if the contract is of any other contract type.
            return new Handover((ComplexEventContract)contract);
        }
        /// <summary>
        /// Runs once, before Instance is first read, so Instance never returns null.
        /// </summary>
        static HandoverDescriptor()
        {
            OneAndOnlyInstance = new HandoverDescriptor();
        }

    }
}
