// Written: the constructors that the elements and descriptors of CdmaEvdoPilotScanPilotEcIo.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using Refinement.Configuration;
    using Refinement.Contract;
    using Refinement.Composer;
    using Refinement.Settings;
    using NORRIRA.IdentityRepository;

    partial class CdmaEvdoPilotScanPilotEcIo
    {
        public CdmaEvdoPilotScanPilotEcIo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int,EcIo>), CdmaEvdoPilotScanPilotEcIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaEvdoPilotScanPilotEcIo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int,EcIo> value)
            : base(value, CdmaEvdoPilotScanPilotEcIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
