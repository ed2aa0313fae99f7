// Written: the constructors that the elements and descriptors of CdmaFingerPilotPn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaFingerPilotPn
    {
        public CdmaFingerPilotPn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<short>), CdmaFingerPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFingerPilotPn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<short> value)
            : base(value, CdmaFingerPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
