/*
 * Defines the failure event for a channel switch onto HSDPA and its descriptor. Since the event
 * has no value, a NoValueEventContract carries only its time and provider identity. ToContract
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

    public sealed partial class ChannelSwitchToHsdpaFailure : Event<ChannelSwitchToHsdpaFailure, NotApplicable>
    {
        public override string ToString()
        {
            // Always empty, because there is no value to describe.
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // Only the event's own fields go into the contract; there is no payload.
            return new NoValueEventContract(this);
        }
    }

    [MiscCategory(MiscCategory.None)]
    [Group(GroupCategory.None)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.ChannelSwitchToHsdpaFailureId)]
    [SinglePropertyAccessor(PropertyAccessorType.NonUniqueValue)]
    [ContractType(typeof(NoValueEventContract))]
    public sealed partial class ChannelSwitchToHsdpaFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once during type initialization; Instance always hands back this object.
        /// </summary>
        private static readonly ChannelSwitchToHsdpaFailureDescriptor OneAndOnlyInstance =
            new ChannelSwitchToHsdpaFailureDescriptor();

        public static ChannelSwitchToHsdpaFailureDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Restores the time and wraps the contract's provider identity in a new
            // ProviderCompoundIdentity.
            return new ChannelSwitchToHsdpaFailure(
                contract.Time,
                new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }
}
