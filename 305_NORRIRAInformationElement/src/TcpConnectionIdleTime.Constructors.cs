// Written: the constructors that the elements and descriptors of TcpConnectionIdleTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class TcpConnectionIdleTimeStopDescriptor
    {
        private TcpConnectionIdleTimeStopDescriptor()
        {
            Initialize();
        }
    }

    partial class TcpConnectionMaxIdleTimeExceededDescriptor
    {
        private TcpConnectionMaxIdleTimeExceededDescriptor()
        {
            Initialize();
        }
    }

    partial class TcpConnectionIdleTimeStop
    {
        public TcpConnectionIdleTimeStop(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(TcpConnectionIdleTimeStopDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TcpConnectionIdleTimeStop(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, DurationAndSessionIdentity value)
            : base(value, TcpConnectionIdleTimeStopDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TcpConnectionIdleTimeStop(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new DurationAndSessionIdentity(contract), TcpConnectionIdleTimeStopDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class TcpConnectionMaxIdleTimeExceeded
    {
        public TcpConnectionMaxIdleTimeExceeded(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(TcpConnectionMaxIdleTimeExceededDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TcpConnectionMaxIdleTimeExceeded(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, DurationAndSessionIdentity value)
            : base(value, TcpConnectionMaxIdleTimeExceededDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TcpConnectionMaxIdleTimeExceeded(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new DurationAndSessionIdentity(contract), TcpConnectionMaxIdleTimeExceededDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
