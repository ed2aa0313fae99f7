// Written: the constructors that the elements and descriptors of HttpPostMeanDataRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;
using DM = NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class HttpPostMeanDataRate
    {
        public HttpPostMeanDataRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpPostMeanDataRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpPostMeanDataRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MultiMethodThroughputValue value)
            : base(value, HttpPostMeanDataRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpPostMeanDataRate(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MultiMethodThroughputValue(contract), HttpPostMeanDataRateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
