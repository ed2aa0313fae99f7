/*
 * Defines the event for a channel switch away from HSDPA and its descriptor. The event has no
 * value, so only its time and provider identity pass through a NoValueEventContract. ToContract
 * wraps the event itself, and the descriptor's FromContract rebuilds it from the contract's Time
 * and ProviderInstanceIdentity. The descriptor is a single shared instance.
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

    public sealed partial class ChannelSwitchFromHsdpa : Event<ChannelSwitchFromHsdpa, NotApplicable>
    {
        public override string ToString()
        {
            // Always empty, because the NotApplicable value holds nothing to show.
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
    [Description(InformationElementIdentity.ChannelSwitchFromHsdpaId)]
    [SinglePropertyAccessor(PropertyAccessorType.NonUniqueValue)]
    [ContractType(typeof(NoValueEventContract))]
    public sealed partial class ChannelSwitchFromHsdpaDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once during type initialization and returned unchanged by Instance.
        /// </summary>
        private static readonly ChannelSwitchFromHsdpaDescriptor OneAndOnlyInstance =
            new ChannelSwitchFromHsdpaDescriptor();

        public static ChannelSwitchFromHsdpaDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Turns the contract's raw ProviderInstanceIdentity into a ProviderCompoundIdentity,
            // because that is the type the event constructor takes here.
            return new ChannelSwitchFromHsdpa(
                contract.Time,
                new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }
}
