// Written: the constructors that the elements and descriptors of FtpDownloadSetupTimeMethodA.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class FtpDownloadSetupTimeMethodA
    {
        public FtpDownloadSetupTimeMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadSetupTimeMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadSetupTimeMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MultiMethodDurationValue value)
            : base(value, FtpDownloadSetupTimeMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpDownloadSetupTimeMethodA(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MultiMethodDurationValue(contract), FtpDownloadSetupTimeMethodADescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
