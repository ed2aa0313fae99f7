// Written: the constructors that the elements and descriptors of FtpUploadMeanDataRateMethodA.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpUploadMeanDataRateMethodA
    {
        public FtpUploadMeanDataRateMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadMeanDataRateMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadMeanDataRateMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MultiMethodThroughputValue value)
            : base(value, FtpUploadMeanDataRateMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpUploadMeanDataRateMethodA(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MultiMethodThroughputValue(contract), FtpUploadMeanDataRateMethodADescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
