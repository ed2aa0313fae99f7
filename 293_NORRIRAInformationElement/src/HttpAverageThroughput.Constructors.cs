// Written: the constructors that the elements and descriptors of HttpAverageThroughput.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class HttpAverageThroughput
    {
        public HttpAverageThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), HttpAverageThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HttpAverageThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, HttpAverageThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpAverageThroughput(InformationElementContract<Double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new Throughput(contract.Value.Value, NormalizedBytes) : default(Throughput), HttpAverageThroughputDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class HttpAverageThroughputDescriptor
    {
        private HttpAverageThroughputDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
