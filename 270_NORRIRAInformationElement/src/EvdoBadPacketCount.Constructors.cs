// Written: the constructors that the elements and descriptors of EvdoBadPacketCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EvdoBadPacketCount
    {
        public EvdoBadPacketCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<int>), EvdoBadPacketCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoBadPacketCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<int> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<int>(new System.Collections.Generic.List<int>(value)), EvdoBadPacketCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
