// Written: the constructors that the elements and descriptors of HttpServiceSetupTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Business;
    using NORRIRA.DataModel;

    partial class HttpSetupTimeDescriptor
    {
        private HttpSetupTimeDescriptor()
        {
            Initialize();
        }
    }

    partial class HttpServiceNotAccessibleDescriptor
    {
        private HttpServiceNotAccessibleDescriptor()
        {
            Initialize();
        }
    }

    partial class HttpSetupTime
    {
        public HttpSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MultiMethodDurationValue value)
            : base(value, HttpSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpSetupTime(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MultiMethodDurationValue(contract), HttpSetupTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class HttpIPServiceSetupTimeDescriptor
    {
        private HttpIPServiceSetupTimeDescriptor()
        {
            Initialize();
        }
    }

    partial class HttpIPServiceSetupTime
    {
        public HttpIPServiceSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpIPServiceSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpIPServiceSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IpServiceSetupTimeValue value)
            : base(value, HttpIPServiceSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpIPServiceSetupTime(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new IpServiceSetupTimeValue(contract), HttpIPServiceSetupTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class HttpServiceNotAccessible
    {
        public HttpServiceNotAccessible(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpServiceNotAccessibleDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpServiceNotAccessible(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotReceivedTriggerAndSessionIdentity value)
            : base(value, HttpServiceNotAccessibleDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpServiceNotAccessible(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new NotReceivedTriggerAndSessionIdentity(contract), HttpServiceNotAccessibleDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
