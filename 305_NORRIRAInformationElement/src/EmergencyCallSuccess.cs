/*
 * Defines an emergency call success event with no payload and its singleton descriptor, which
 * together round-trip through a NoValueEventContract. ToContract wraps the event in that contract.
 * FromContract rebuilds an event from only the contract's Time and ProviderInstanceIdentity, since
 * no value is carried.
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

    public sealed partial class EmergencyCallSuccess : Event<EmergencyCallSuccess, NotApplicable>
    {
        public override string ToString()
        {
            return string.Empty;
        }

        /// <summary>
        /// The contract type matches the descriptor's ContractType attribute, keeping the write and
        /// read sides in step.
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
    [Description(InformationElementIdentity.EmergencyCallSuccess)]
    [SinglePropertyAccessor(PropertyAccessorType.NonConfigurable)]
    [ContractType(typeof(NoValueEventContract))]
    public sealed partial class EmergencyCallSuccessDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created eagerly; Instance returns this same object on every call.
        /// </summary>
        private static readonly EmergencyCallSuccessDescriptor OneAndOnlyInstance = new EmergencyCallSuccessDescriptor();

        public static EmergencyCallSuccessDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Works on the base contract type without a cast because only Time and
        /// ProviderInstanceIdentity are used; the identity is rewrapped in a
        /// ProviderCompoundIdentity.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new EmergencyCallSuccess(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }
}
