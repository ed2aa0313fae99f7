// Written: the constructors that the elements and descriptors of GsmNumberOfUsedTimeslotsDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    partial class GsmNumberOfUsedTimeslotsDownlink
    {
        public GsmNumberOfUsedTimeslotsDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Byte), GsmNumberOfUsedTimeslotsDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmNumberOfUsedTimeslotsDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Byte value)
            : base(value, GsmNumberOfUsedTimeslotsDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
