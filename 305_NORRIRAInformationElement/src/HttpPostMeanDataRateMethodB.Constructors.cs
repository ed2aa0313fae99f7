// Written: the constructors that the elements and descriptors of HttpPostMeanDataRateMethodB.cs are made with, which stood nowhere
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
    using Throughput = NORRIRA.Business.Throughput;

    partial class HttpPostMeanDataRateMethodB
    {
        public HttpPostMeanDataRateMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpPostMeanDataRateMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpPostMeanDataRateMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MultiMethodThroughputValue value)
            : base(value, HttpPostMeanDataRateMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpPostMeanDataRateMethodB(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MultiMethodThroughputValue(contract), HttpPostMeanDataRateMethodBDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
