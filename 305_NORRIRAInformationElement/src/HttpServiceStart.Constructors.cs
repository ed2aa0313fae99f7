// Written: the constructors that the elements and descriptors of HttpServiceStart.cs are made with, which stood nowhere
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

    partial class HttpStartDescriptor
    {
        private HttpStartDescriptor()
        {
            Initialize();
        }
    }

    partial class HttpStart
    {
        public HttpStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, HttpStartValue value)
            : base(value, HttpStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpStart(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new HttpStartValue(contract), HttpStartDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
