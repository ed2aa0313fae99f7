// Written: the constructors that the elements and descriptors of HttpPostIPServiceSetupTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class HttpPostIPServiceSetupTime
    {
        public HttpPostIPServiceSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpPostIPServiceSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpPostIPServiceSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IpServiceSetupTimeValue value)
            : base(value, HttpPostIPServiceSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpPostIPServiceSetupTime(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new IpServiceSetupTimeValue(contract), HttpPostIPServiceSetupTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
