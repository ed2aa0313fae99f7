// Written: the constructors that the elements and descriptors of TcpDownloadAverageThroughput.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TcpDownloadAverageThroughput
    {
        public TcpDownloadAverageThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), TcpDownloadAverageThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TcpDownloadAverageThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, TcpDownloadAverageThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TcpDownloadAverageThroughputDescriptor
    {
        private TcpDownloadAverageThroughputDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
