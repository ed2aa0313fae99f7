/*
 * Defines an emergency call failure event with no payload and its singleton descriptor, which
 * together round-trip through a NoValueEventContract. ToContract wraps the event in that contract.
 * FromContract rebuilds an event from just the contract's Time and ProviderInstanceIdentity, as
 * nothing else is carried.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.InformationElement.Internal;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;

    using DescriptionAttribute = Domain.Refinement.DescriptionAttribute;

    public sealed partial class EmergencyCallFailure : Event<EmergencyCallFailure, NotApplicable>
    {
        public override string ToString()
        {
            return string.Empty;
        }

        /// <summary>
        /// The contract type matches the ContractType attribute on the descriptor, so FromContract
        /// can read it back.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }

    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Call)]
    [Group(GroupCategory.Events)]
    [Description(InformationElementIdentity.EmergencyCallFailure)]
    [SinglePropertyAccessor(PropertyAccessorType.NonConfigurable)]
    [ContractType(typeof(NoValueEventContract))]
    public sealed partial class EmergencyCallFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created eagerly; Instance returns this same object on every call.
        /// </summary>
        private static readonly EmergencyCallFailureDescriptor OneAndOnlyInstance = new EmergencyCallFailureDescriptor();

        public static EmergencyCallFailureDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// No cast is needed, since only the base contract's Time and ProviderInstanceIdentity are
        /// read; the raw identity is wrapped in a ProviderCompoundIdentity for the constructor.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new EmergencyCallFailure(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }
}
