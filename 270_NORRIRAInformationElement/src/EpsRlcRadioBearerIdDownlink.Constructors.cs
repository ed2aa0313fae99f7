// Written: the constructors that the elements and descriptors of EpsRlcRadioBearerIdDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsRlcRadioBearerIdDownlink
    {
        public EpsRlcRadioBearerIdDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<EpsRlcRadioBearerId>), EpsRlcRadioBearerIdDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRlcRadioBearerIdDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<EpsRlcRadioBearerId> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<EpsRlcRadioBearerId>(new System.Collections.Generic.List<EpsRlcRadioBearerId>(value)), EpsRlcRadioBearerIdDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsRlcRadioBearerIdDownlinkDescriptor
    {
        private EpsRlcRadioBearerIdDownlinkDescriptor()
        {
            Initialize();
        }
    }
}
