// Written: the constructors that the elements and descriptors of CdmaEvdoPilotScanPilotDelay.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class CdmaEvdoPilotScanPilotDelay
    {
        public CdmaEvdoPilotScanPilotDelay(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, int>), CdmaEvdoPilotScanPilotDelayDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaEvdoPilotScanPilotDelay(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(value, CdmaEvdoPilotScanPilotDelayDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
