// Written: the constructors that the elements and descriptors of HspaCqiMin.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class HspaCqiMin
    {
        public HspaCqiMin(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Collections.ObjectModel.ReadOnlyCollection<byte?>), HspaCqiMinDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaCqiMin(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.ObjectModel.ReadOnlyCollection<byte?> value)
            : base(value, HspaCqiMinDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
