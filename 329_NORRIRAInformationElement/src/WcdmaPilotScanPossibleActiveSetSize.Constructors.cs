// Written: the constructors that the elements and descriptors of WcdmaPilotScanPossibleActiveSetSize.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaPilotScanPossibleActiveSetSize
    {
        public WcdmaPilotScanPossibleActiveSetSize(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, byte>), WcdmaPilotScanPossibleActiveSetSizeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaPilotScanPossibleActiveSetSize(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, byte> value)
            : base(value, WcdmaPilotScanPossibleActiveSetSizeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class WcdmaPilotScanPossibleActiveSetSizeDescriptor
    {
        private WcdmaPilotScanPossibleActiveSetSizeDescriptor()
        {
            Initialize();
        }
    }
}
