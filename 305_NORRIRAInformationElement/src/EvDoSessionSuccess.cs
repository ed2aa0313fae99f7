/*
 * Defines the payload-free EVDO session success event and its singleton descriptor, whose
 * ContractType attribute names NoValueEventContract, the same type ToContract produces.
 * FromContract does not read a value, only the contract's Time and ProviderInstanceIdentity, which
 * become the new event's timestamp and provider.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// EVDO Session Success event.
    /// </summary>
    public sealed partial class EvDoSessionSuccess : Refinement.InformationElement.Event<EvDoSessionSuccess, Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// There is no payload, so the text form is empty.
        /// </summary>
        public override string ToString() { return string.Empty; }

        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }

    /// <summary>
    /// EvDo Session Success Information Element Descriptor.
    /// </summary>
    [Refinement.InformationElement.MiscCategory(MiscCategory.Utility)]
    [Refinement.InformationElement.Group(GroupCategory.None)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.ExportedOnly)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.RadioTechnologyCdma20001xEvDo)]
    [Description(NORRIRA.IdentityRepository.InformationElementIdentity.Event_EVDO_Session_Success)]
    [Refinement.Contract.ContractType(typeof(NoValueEventContract))]
    public sealed partial class EvDoSessionSuccessDescriptor : NORRIRA.Refinement.InformationElement.EventDescriptor<Refinement.InformationElement.NotApplicable>
    {
        public static EvDoSessionSuccessDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Set once by the static constructor before any static member is used.
        /// </summary>
        private static readonly EvDoSessionSuccessDescriptor OneAndOnlyInstance;

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Works with any InformationElementContract, since only members present on the base
            // contract are used; the identity is rewrapped as a ProviderCompoundIdentity.
            return new EvDoSessionSuccess(contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }

        static EvDoSessionSuccessDescriptor()
        {
            OneAndOnlyInstance = new EvDoSessionSuccessDescriptor();
        }
    }
}
