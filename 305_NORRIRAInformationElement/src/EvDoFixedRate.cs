/*
 * Defines the payload-free EVDO fixed rate event and its singleton descriptor, which mirror the
 * dynamic rate pair apart from the event type and description identity. ToContract emits a
 * NoValueEventContract, and FromContract restores an event from the contract's Time and a
 * ProviderCompoundIdentity built around its ProviderInstanceIdentity.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// EvDoFixedRate event.
    /// </summary>
    public sealed partial class EvDoFixedRate : Refinement.InformationElement.Event<EvDoFixedRate, Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// Empty text, as the event holds no value.
        /// </summary>
        public override string ToString() { return string.Empty; }

        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }

    /// <summary>
    /// EvDoFixedRate descriptor.
    /// </summary>
    [Refinement.InformationElement.MiscCategory(MiscCategory.Utility)]
    [Refinement.InformationElement.Group(GroupCategory.None)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.ExportedOnly)]
    [RadioTechnology(IdentityRepository.RadioTechnology.RadioTechnologyCdma20001xEvDo)]
    [Description(NORRIRA.IdentityRepository.InformationElementIdentity.Event_EVDO_fixed_rate)]
    [Refinement.Contract.ContractType(typeof(NoValueEventContract))]
    public sealed partial class EvDoFixedRateDescriptor : Refinement.InformationElement.EventDescriptor<Refinement.InformationElement.NotApplicable>
    {
        public static EvDoFixedRateDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Assigned once in the static constructor; every Instance read returns this object.
        /// </summary>
        private static readonly EvDoFixedRateDescriptor OneAndOnlyInstance;

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Only the shared contract members are read, so the contract is not cast to a specific
            // type.
            return new EvDoFixedRate(contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }

        static EvDoFixedRateDescriptor()
        {
            OneAndOnlyInstance = new EvDoFixedRateDescriptor();
        }
    }
}
