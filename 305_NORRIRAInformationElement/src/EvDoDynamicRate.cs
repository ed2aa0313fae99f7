/*
 * Defines the payload-free EVDO dynamic rate event and its singleton descriptor, declared as using
 * a NoValueEventContract. Converting to a contract keeps only the event itself, and FromContract
 * builds a new event from the contract's Time and a ProviderCompoundIdentity made from its
 * ProviderInstanceIdentity.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// EvDoDynamicRate event.
    /// </summary>
    public sealed partial class EvDoDynamicRate : Refinement.InformationElement.Event<EvDoDynamicRate, Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// Returns an empty string since there is no payload.
        /// </summary>
        public override string ToString() { return string.Empty; }

        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }

    /// <summary>
    /// EvDoDynamicRate descriptor.
    /// </summary>
    [Refinement.InformationElement.MiscCategory(MiscCategory.Utility)]
    [Refinement.InformationElement.Group(GroupCategory.None)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.ExportedOnly)]
    [RadioTechnology(IdentityRepository.RadioTechnology.RadioTechnologyCdma20001xEvDo)]
    [Description(NORRIRA.IdentityRepository.InformationElementIdentity.Event_EVDO_dynamic_rate)]
    [Refinement.Contract.ContractType(typeof(NoValueEventContract))]
    public sealed partial class EvDoDynamicRateDescriptor : Refinement.InformationElement.EventDescriptor<Refinement.InformationElement.NotApplicable>
    {
        public static EvDoDynamicRateDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Created once by the static constructor and shared through Instance.
        /// </summary>
        private static readonly EvDoDynamicRateDescriptor OneAndOnlyInstance;

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Accepts any contract type, because only Time and ProviderInstanceIdentity are read
            // from it.
            return new EvDoDynamicRate(contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }

        /// <summary>
        /// Runs once before the first use of the type, so Instance never returns null.
        /// </summary>
        static EvDoDynamicRateDescriptor()
        {
            OneAndOnlyInstance = new EvDoDynamicRateDescriptor();
        }
    }
}
