// Written: the constructors that the elements and descriptors of EvdoForwardLinkGoodPacketCountCurrent.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EvdoForwardLinkGoodPacketCountCurrent
    {
        public EvdoForwardLinkGoodPacketCountCurrent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<int>), EvdoForwardLinkGoodPacketCountCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoForwardLinkGoodPacketCountCurrent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<int> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<int>(new System.Collections.Generic.List<int>(value)), EvdoForwardLinkGoodPacketCountCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
