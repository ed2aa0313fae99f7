// Written: the constructors that the elements and descriptors of FtpUploadDataTransferCutoffRatio.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class FtpUploadDataTransferCutoffRatio
    {
        public FtpUploadDataTransferCutoffRatio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), FtpUploadDataTransferCutoffRatioDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public FtpUploadDataTransferCutoffRatio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, FtpUploadDataTransferCutoffRatioDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
