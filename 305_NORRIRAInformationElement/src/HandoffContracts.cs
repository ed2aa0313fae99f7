// Written: the constructors from their contract that the EV-DO and soft handoff descriptors call and that
// stood nowhere (a two-value contract): the contract carries the channel numbers and the pilot PN
// offsets as its two short arrays (as each event's ToContract builds it).

namespace NORRIRA.InformationElement
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.Utility.Event.Handoff;

    partial class EvDoHandoff1Active
    {
        internal EvDoHandoff1Active(EventContract<short[], short[]> contract)
            : base(new EvdoHandoffInformation(contract.Value1, contract.Value2), EvDoHandoff1ActiveDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class EvDoHandoff2Actives
    {
        internal EvDoHandoff2Actives(EventContract<short[], short[]> contract)
            : base(new EvdoHandoffInformation(contract.Value1, contract.Value2), EvDoHandoff2ActivesDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class EvDoHandoff3Actives
    {
        internal EvDoHandoff3Actives(EventContract<short[], short[]> contract)
            : base(new EvdoHandoffInformation(contract.Value1, contract.Value2), EvDoHandoff3ActivesDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class EvDoHandoff4Actives
    {
        internal EvDoHandoff4Actives(EventContract<short[], short[]> contract)
            : base(new EvdoHandoffInformation(contract.Value1, contract.Value2), EvDoHandoff4ActivesDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class EvDoHandoff5Actives
    {
        internal EvDoHandoff5Actives(EventContract<short[], short[]> contract)
            : base(new EvdoHandoffInformation(contract.Value1, contract.Value2), EvDoHandoff5ActivesDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class EvDoHandoff6Actives
    {
        internal EvDoHandoff6Actives(EventContract<short[], short[]> contract)
            : base(new EvdoHandoffInformation(contract.Value1, contract.Value2), EvDoHandoff6ActivesDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class SoftHandoff2Way
    {
        internal SoftHandoff2Way(EventContract<short[], short[]> contract)
            : base(new EvdoHandoffInformation(contract.Value1, contract.Value2), SoftHandoff2WayDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class SoftHandoff3Way
    {
        internal SoftHandoff3Way(EventContract<short[], short[]> contract)
            : base(new EvdoHandoffInformation(contract.Value1, contract.Value2), SoftHandoff3WayDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class SoftHandoff4Way
    {
        internal SoftHandoff4Way(EventContract<short[], short[]> contract)
            : base(new EvdoHandoffInformation(contract.Value1, contract.Value2), SoftHandoff4WayDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class SoftHandoff5Way
    {
        internal SoftHandoff5Way(EventContract<short[], short[]> contract)
            : base(new EvdoHandoffInformation(contract.Value1, contract.Value2), SoftHandoff5WayDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class SoftHandoff6Way
    {
        internal SoftHandoff6Way(EventContract<short[], short[]> contract)
            : base(new EvdoHandoffInformation(contract.Value1, contract.Value2), SoftHandoff6WayDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class SoftHandoffComplete
    {
        internal SoftHandoffComplete(EventContract<short[], short[]> contract)
            : base(new EvdoHandoffInformation(contract.Value1, contract.Value2), SoftHandoffCompleteDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
