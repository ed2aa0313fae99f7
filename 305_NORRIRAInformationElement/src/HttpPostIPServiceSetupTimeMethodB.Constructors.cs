// Written: the constructors that the elements and descriptors of HttpPostIPServiceSetupTimeMethodB.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using Duration = NORRIRA.Business.Duration;

    partial class HttpPostIPServiceSetupTimeMethodB
    {
        public HttpPostIPServiceSetupTimeMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpPostIPServiceSetupTimeMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpPostIPServiceSetupTimeMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IpServiceSetupTimeValue value)
            : base(value, HttpPostIPServiceSetupTimeMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpPostIPServiceSetupTimeMethodB(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new IpServiceSetupTimeValue(contract), HttpPostIPServiceSetupTimeMethodBDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
