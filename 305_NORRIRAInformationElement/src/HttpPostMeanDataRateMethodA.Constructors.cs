// Written: the constructors that the elements and descriptors of HttpPostMeanDataRateMethodA.cs are made with, which stood nowhere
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

    partial class HttpPostMeanDataRateMethodA
    {
        public HttpPostMeanDataRateMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpPostMeanDataRateMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpPostMeanDataRateMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MultiMethodThroughputValue value)
            : base(value, HttpPostMeanDataRateMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpPostMeanDataRateMethodA(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MultiMethodThroughputValue(contract), HttpPostMeanDataRateMethodADescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
