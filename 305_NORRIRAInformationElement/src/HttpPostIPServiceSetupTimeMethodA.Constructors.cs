// Written: the constructors that the elements and descriptors of HttpPostIPServiceSetupTimeMethodA.cs are made with, which stood nowhere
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

    partial class HttpPostIPServiceSetupTimeMethodA
    {
        public HttpPostIPServiceSetupTimeMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpPostIPServiceSetupTimeMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpPostIPServiceSetupTimeMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IpServiceSetupTimeValue value)
            : base(value, HttpPostIPServiceSetupTimeMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpPostIPServiceSetupTimeMethodA(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new IpServiceSetupTimeValue(contract), HttpPostIPServiceSetupTimeMethodADescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
