// Written: the constructors that the elements and descriptors of FtpDownloadStart.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    partial class FtpDownloadStart
    {
        public FtpDownloadStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, UriAndSessionIdentity value)
            : base(value, FtpDownloadStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpDownloadStart(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new UriAndSessionIdentity(contract), FtpDownloadStartDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
