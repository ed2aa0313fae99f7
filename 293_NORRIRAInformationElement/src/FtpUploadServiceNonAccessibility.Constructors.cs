// Written: the constructors that the elements and descriptors of FtpUploadServiceNonAccessibility.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class FtpUploadServiceNonAccessibility
    {
        public FtpUploadServiceNonAccessibility(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), FtpUploadServiceNonAccessibilityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public FtpUploadServiceNonAccessibility(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, FtpUploadServiceNonAccessibilityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
