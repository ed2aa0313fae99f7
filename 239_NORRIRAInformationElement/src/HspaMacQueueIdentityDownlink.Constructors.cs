// Written: the constructors that the elements and descriptors of HspaMacQueueIdentityDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class HspaMacQueueIdentityDownlink
    {
        public HspaMacQueueIdentityDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), HspaMacQueueIdentityDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaMacQueueIdentityDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<byte> value)
            : base(value, HspaMacQueueIdentityDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
