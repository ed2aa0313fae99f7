// Written: the constructors that the elements and descriptors of HttpPostAverageThroughput-Data.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class HttpPostAverageThroughput
    {
        public HttpPostAverageThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), HttpPostAverageThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HttpPostAverageThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, HttpPostAverageThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class HttpPostAverageThroughputDescriptor
    {
        private HttpPostAverageThroughputDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
