// Written: the constructors that the elements and descriptors of WcdmaPilotScan.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.WcdmaScanning;

namespace NORRIRA.InformationElement
{
    partial class WcdmaPilotScan
    {
        public WcdmaPilotScan(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<WcdmaPilotScanData>), WcdmaPilotScanDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaPilotScan(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<WcdmaPilotScanData> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<WcdmaPilotScanData>(System.Linq.Enumerable.ToList(value)), WcdmaPilotScanDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class WcdmaPilotScanDescriptor
    {
        private WcdmaPilotScanDescriptor()
        {
            Initialize();
        }
    }
}
