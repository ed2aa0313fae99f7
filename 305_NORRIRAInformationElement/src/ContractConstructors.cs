// Written: the constructors from their contract that the descriptors of these events call and that stood
// nowhere (contracts of several values, or whose value has no constructor from its data):
// each reads back what the event's ToContract writes.

namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Handoff;

    partial class IdleHandoffToAnalog
    {
        internal IdleHandoffToAnalog(EventContract<SystemHandoffType, short?> contract)
            : base(new SystemHandoffInformation(contract.Value1, contract.Value2), IdleHandoffToAnalogDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class IdleHandoffToCdma
    {
        internal IdleHandoffToCdma(EventContract<SystemHandoffType, short?> contract)
            : base(new SystemHandoffInformation(contract.Value1, contract.Value2), IdleHandoffToCdmaDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class IdleHandoffToEvDo
    {
        internal IdleHandoffToEvDo(EventContract<SystemHandoffType, short?> contract)
            : base(new SystemHandoffInformation(contract.Value1, contract.Value2), IdleHandoffToEvDoDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class TrafficHandoffToCdma
    {
        internal TrafficHandoffToCdma(EventContract<SystemHandoffType, short?> contract)
            : base(new SystemHandoffInformation(contract.Value1, contract.Value2), TrafficHandoffToCdmaDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class TrafficHandoffToAnalog
    {
        internal TrafficHandoffToAnalog(EventContract<SystemHandoffType, short?> contract)
            : base(new SystemHandoffInformation(contract.Value1, contract.Value2), TrafficHandoffToAnalogDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class CdmaHardHandOff
    {
        internal CdmaHardHandOff(EventContract<HardHandoffType, RadioTechnology, short?, short?, int> contract)
            : base(new HardHandoffInformation(contract.Value1, contract.Value2, contract.Value3.HasValue ? new CdmaPilotPn(contract.Value3.Value) : null, contract.Value4.HasValue ? new CdmaChannelNumber(contract.Value4.Value) : null, contract.Value5), CdmaHardHandOffDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class TraceRouteError
    {
        internal TraceRouteError(EventContract<int, string, int> contract)
            : base(new ErrorCause((ErrorCauseIdentity)contract.Value1, contract.Value2, contract.Value3), TraceRouteErrorDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class PdpContextActivationFailure
    {
        internal PdpContextActivationFailure(EventContract<double?> contract)
            : base(ContractValues.ToDuration(contract.Value, Unit.Millisecond), PdpContextActivationFailureDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class NetworkConnectionLost
    {
        internal NetworkConnectionLost(ComplexEventContract contract)
            : base(contract.Data.GetErrorCause("ErrorCause"), NetworkConnectionLostDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class SocialNetworkError
    {
        internal SocialNetworkError(ComplexEventContract contract)
            : base(contract.Data.GetErrorCause("ErrorCause"), SocialNetworkErrorDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class EmailReceiveDataTransferCutoff
    {
        internal EmailReceiveDataTransferCutoff(ComplexEventContract contract)
            : base(contract.Data.GetErrorCause("ErrorCause"), EmailReceiveDataTransferCutoffDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class EmailSendDataTransferCutoff
    {
        internal EmailSendDataTransferCutoff(ComplexEventContract contract)
            : base(contract.Data.GetErrorCause("ErrorCause"), EmailSendDataTransferCutoffDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class NetworkConnectError
    {
        internal NetworkConnectError(ComplexEventContract contract)
            : base(contract.Data.GetErrorCause("ErrorCause"), NetworkConnectErrorDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class NetworkDisconnectError
    {
        internal NetworkDisconnectError(ComplexEventContract contract)
            : base(contract.Data.GetErrorCause("ErrorCause"), NetworkDisconnectErrorDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
