// Written: the constructors that the elements and descriptors of FtpUploadSent.cs are made with, which stood nowhere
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
    partial class FtpUploadSent
    {
        public FtpUploadSent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(FileSize), FtpUploadSentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public FtpUploadSent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FileSize value)
            : base(value, FtpUploadSentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class FtpUploadSentDescriptor
    {
        private FtpUploadSentDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
