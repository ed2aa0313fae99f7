// Written: the constructors that the elements and descriptors of GsmNumberOfUsedTimeslotsUplink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class GsmNumberOfUsedTimeslotsUplink
    {
        public GsmNumberOfUsedTimeslotsUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), GsmNumberOfUsedTimeslotsUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmNumberOfUsedTimeslotsUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, GsmNumberOfUsedTimeslotsUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
