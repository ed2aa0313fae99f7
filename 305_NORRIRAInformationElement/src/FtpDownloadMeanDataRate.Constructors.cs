// Written: the constructors that the elements and descriptors of FtpDownloadMeanDataRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

namespace NORRIRA.InformationElement
{
    partial class FtpDownloadMeanDataRate
    {
        public FtpDownloadMeanDataRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadMeanDataRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadMeanDataRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MultiMethodThroughputValue value)
            : base(value, FtpDownloadMeanDataRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpDownloadMeanDataRate(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MultiMethodThroughputValue(contract), FtpDownloadMeanDataRateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
