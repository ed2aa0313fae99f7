// Written: the constructors that the elements and descriptors of NORRIRA.InformationElement.Scanning.WcdmaPilotScanOtherToOwnRatio.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class WcdmaPilotScanOtherToOwnRatio
    {
        public WcdmaPilotScanOtherToOwnRatio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, double>), WcdmaPilotScanOtherToOwnRatioDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaPilotScanOtherToOwnRatio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, double> value)
            : base(value, WcdmaPilotScanOtherToOwnRatioDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
