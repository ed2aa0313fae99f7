// Written: the constructors that the elements and descriptors of FtpUploadThroughput.cs are made with, which stood nowhere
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
    partial class FtpUploadThroughput
    {
        public FtpUploadThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), FtpUploadThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public FtpUploadThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, FtpUploadThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class FtpUploadThroughputDescriptor
    {
        private FtpUploadThroughputDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
