// Written: the constructors that the elements and descriptors of FtpDownloadServiceNonAccessibility.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class FtpDownloadServiceNonAccessibility
    {
        public FtpDownloadServiceNonAccessibility(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), FtpDownloadServiceNonAccessibilityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public FtpDownloadServiceNonAccessibility(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, FtpDownloadServiceNonAccessibilityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
