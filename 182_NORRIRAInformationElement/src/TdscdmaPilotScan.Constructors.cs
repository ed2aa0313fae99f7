// Written: the constructors that the elements and descriptors of TdscdmaPilotScan.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.CdmaScanning;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaPilotScan
    {
        public TdscdmaPilotScan(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<PilotData>), TdscdmaPilotScanDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaPilotScan(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<PilotData> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<PilotData>(System.Linq.Enumerable.ToList(value)), TdscdmaPilotScanDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
