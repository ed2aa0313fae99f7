// Written: the constructors that the elements and descriptors of FtpDownloadMeanDataRateMethodA.cs are made with, which stood nowhere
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
    using NORRIRA.Refinement.Utility;

    partial class FtpDownloadMeanDataRateMethodA
    {
        public FtpDownloadMeanDataRateMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadMeanDataRateMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadMeanDataRateMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MultiMethodThroughputValue value)
            : base(value, FtpDownloadMeanDataRateMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpDownloadMeanDataRateMethodA(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MultiMethodThroughputValue(contract), FtpDownloadMeanDataRateMethodADescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
