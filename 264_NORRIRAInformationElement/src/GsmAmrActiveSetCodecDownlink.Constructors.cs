// Written: the constructors that the elements and descriptors of GsmAmrActiveSetCodecDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class GsmAmrActiveSetCodecDownlink
    {
        public GsmAmrActiveSetCodecDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Int32>), GsmAmrActiveSetCodecDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmAmrActiveSetCodecDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<Int32> value)
            : base(value, GsmAmrActiveSetCodecDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
