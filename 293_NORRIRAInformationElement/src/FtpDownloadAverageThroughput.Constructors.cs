// Written: the constructors that the elements and descriptors of FtpDownloadAverageThroughput.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpDownloadAverageThroughput
    {
        public FtpDownloadAverageThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), FtpDownloadAverageThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public FtpDownloadAverageThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, FtpDownloadAverageThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpDownloadAverageThroughput(InformationElementContract<double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new Throughput(contract.Value.Value, NORRIRA.DataModel.Unit.KilobitsPerSecond) : default(Throughput), FtpDownloadAverageThroughputDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
