/*
 * Defines the event for a channel switch onto HSDPA and its descriptor. The event has no value, so
 * a NoValueEventContract carries only its time and provider identity. ToContract wraps the event
 * itself, and the descriptor's FromContract rebuilds the event from the contract's Time and
 * ProviderInstanceIdentity. The descriptor is exposed as a single shared instance.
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

    public sealed partial class ChannelSwitchToHsdpa : Event<ChannelSwitchToHsdpa, NotApplicable>
    {
        public override string ToString()
        {
            // The NotApplicable value holds nothing, so the text is always empty.
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }

    [MiscCategory(MiscCategory.None)]
    [Group(GroupCategory.None)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.ChannelSwitchToHsdpaId)]
    [SinglePropertyAccessor(PropertyAccessorType.NonUniqueValue)]
    [ContractType(typeof(NoValueEventContract))]
    public sealed partial class ChannelSwitchToHsdpaDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once during type initialization and returned by Instance on every call.
        /// </summary>
        private static readonly ChannelSwitchToHsdpaDescriptor OneAndOnlyInstance =
            new ChannelSwitchToHsdpaDescriptor();

        public static ChannelSwitchToHsdpaDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The provider identity is wrapped in a new ProviderCompoundIdentity built from the
            // contract's ProviderInstanceIdentity.
            return new ChannelSwitchToHsdpa(
                contract.Time,
                new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }
}
