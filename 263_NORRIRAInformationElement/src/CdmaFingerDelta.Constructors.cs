// Written: the constructors that the elements and descriptors of CdmaFingerDelta.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaFingerDelta
    {
        public CdmaFingerDelta(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<int>), CdmaFingerDeltaDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFingerDelta(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<int> value)
            : base(value, CdmaFingerDeltaDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
