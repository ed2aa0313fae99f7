// Written: the constructors that the elements and descriptors of FtpUploadAverageThroughput.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpUploadAverageThroughput
    {
        public FtpUploadAverageThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), FtpUploadAverageThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public FtpUploadAverageThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, FtpUploadAverageThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpUploadAverageThroughput(InformationElementContract<Double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new Throughput(contract.Value.Value, NormalizedBytes) : default(Throughput), FtpUploadAverageThroughputDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class FtpUploadAverageThroughputDescriptor
    {
        private FtpUploadAverageThroughputDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
