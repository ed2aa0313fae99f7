// Written: the constructors that the elements and descriptors of FtpDownloadDataTransferTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.InformationElement.Internal;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpDownloadDataTransferTime
    {
        public FtpDownloadDataTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadDataTransferTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadDataTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MultiMethodDurationValue value)
            : base(value, FtpDownloadDataTransferTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpDownloadDataTransferTime(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MultiMethodDurationValue(contract), FtpDownloadDataTransferTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class FtpDownloadDataTransferTimeDescriptor
    {
        private FtpDownloadDataTransferTimeDescriptor()
        {
            Initialize();
        }
    }
}
