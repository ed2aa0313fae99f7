// Written: the constructors that the elements and descriptors of GsmTimeslotUsedDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    partial class GsmTimeslotUsedDownlink
    {
        public GsmTimeslotUsedDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), GsmTimeslotUsedDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public GsmTimeslotUsedDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<byte>(System.Linq.Enumerable.ToList(value)), GsmTimeslotUsedDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class GsmTimeslotUsedDownlinkDescriptor
    {
        private GsmTimeslotUsedDownlinkDescriptor()
        {
            Initialize();
        }
    }
}
