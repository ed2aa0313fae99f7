// Written: the constructors that the elements and descriptors of EpsRlcRadioBearerIdUplink.cs are made with, which stood nowhere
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

    partial class EpsRlcRadioBearerIdUplink
    {
        public EpsRlcRadioBearerIdUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<EpsRlcRadioBearerId>), EpsRlcRadioBearerIdUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRlcRadioBearerIdUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<EpsRlcRadioBearerId> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<EpsRlcRadioBearerId>(new System.Collections.Generic.List<EpsRlcRadioBearerId>(value)), EpsRlcRadioBearerIdUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsRlcRadioBearerIdUplinkDescriptor
    {
        private EpsRlcRadioBearerIdUplinkDescriptor()
        {
            Initialize();
        }
    }
}
