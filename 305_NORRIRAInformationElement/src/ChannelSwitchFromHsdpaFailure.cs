/*
 * Defines the failure event for a channel switch away from HSDPA and its descriptor. It carries no
 * value, so only its time and provider identity pass through a NoValueEventContract. ToContract
 * wraps the event itself, and the descriptor's FromContract rebuilds it from the contract's Time
 * and ProviderInstanceIdentity. The descriptor is one shared instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Handover;
    using NORRIRA.Services;

    public sealed partial class ChannelSwitchFromHsdpaFailure : Event<ChannelSwitchFromHsdpaFailure, NotApplicable>
    {
        public override string ToString()
        {
            // No value exists, so the text form is always the empty string.
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // The contract holds only what the event itself supplies, because there is no value to
            // serialize.
            return new NoValueEventContract(this);
        }
    }

    [MiscCategory(MiscCategory.None)]
    [Group(GroupCategory.None)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.ChannelSwitchFromHsdpaFailureId)]
    [SinglePropertyAccessor(PropertyAccessorType.NonUniqueValue)]
    [ContractType(typeof(NoValueEventContract))]
    public sealed partial class ChannelSwitchFromHsdpaFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once at type initialization; every read of Instance returns it.
        /// </summary>
        private static readonly ChannelSwitchFromHsdpaFailureDescriptor OneAndOnlyInstance =
            new ChannelSwitchFromHsdpaFailureDescriptor();

        public static ChannelSwitchFromHsdpaFailureDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Only Time and the wrapped provider identity come back from the contract.
            return new ChannelSwitchFromHsdpaFailure(
                contract.Time,
                new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }
}
