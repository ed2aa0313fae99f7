// Written: the constructors that the elements and descriptors of FtpDownloadDataTransferTimeMethodB.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpDownloadDataTransferTimeMethodB
    {
        public FtpDownloadDataTransferTimeMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadDataTransferTimeMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadDataTransferTimeMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MultiMethodDurationValue value)
            : base(value, FtpDownloadDataTransferTimeMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpDownloadDataTransferTimeMethodB(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MultiMethodDurationValue(contract), FtpDownloadDataTransferTimeMethodBDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
