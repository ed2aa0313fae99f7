// Written: the constructors that the elements and descriptors of EvdoForwardLinkBadPacketCountCurrent.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class EvdoForwardLinkBadPacketCountCurrent
    {
        public EvdoForwardLinkBadPacketCountCurrent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<int>), EvdoForwardLinkBadPacketCountCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoForwardLinkBadPacketCountCurrent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<int> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<int>(new System.Collections.Generic.List<int>(value)), EvdoForwardLinkBadPacketCountCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
