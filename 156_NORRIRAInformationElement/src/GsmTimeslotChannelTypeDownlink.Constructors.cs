// Written: the constructors that the elements and descriptors of GsmTimeslotChannelTypeDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class GsmTimeslotChannelTypeDownlink
    {
        public GsmTimeslotChannelTypeDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), GsmTimeslotChannelTypeDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public GsmTimeslotChannelTypeDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<byte>(System.Linq.Enumerable.ToList(value)), GsmTimeslotChannelTypeDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
