// Written: the constructors that the elements and descriptors of Environment.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;

    partial class HttpMeanDataRateDescriptor
    {
        private HttpMeanDataRateDescriptor()
        {
            Initialize();
        }
    }

    partial class HttpMeanDataRate
    {
        public HttpMeanDataRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpMeanDataRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpMeanDataRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MultiMethodThroughputValue value)
            : base(value, HttpMeanDataRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpMeanDataRate(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MultiMethodThroughputValue(contract), HttpMeanDataRateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
