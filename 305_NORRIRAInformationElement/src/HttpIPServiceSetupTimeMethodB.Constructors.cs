// Written: the constructors that the elements and descriptors of HttpIPServiceSetupTimeMethodB.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class HttpIPServiceSetupTimeMethodB
    {
        public HttpIPServiceSetupTimeMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpIPServiceSetupTimeMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpIPServiceSetupTimeMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IpServiceSetupTimeValue value)
            : base(value, HttpIPServiceSetupTimeMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpIPServiceSetupTimeMethodB(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new IpServiceSetupTimeValue(contract), HttpIPServiceSetupTimeMethodBDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
