// Written: the constructors that the elements and descriptors of HttpThroughput.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class HttpThroughput
    {
        public HttpThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), HttpThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HttpThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, HttpThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class HttpThroughputDescriptor
    {
        private HttpThroughputDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
