// Written: the constructors that the elements and descriptors of Longitude.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Publisher;

    partial class Longitude
    {
        public Longitude(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Business.Positioning.Longitude), LongitudeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public Longitude(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Business.Positioning.Longitude value)
            : base(value, LongitudeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal Longitude(InformationElementContract<double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new Business.Positioning.Longitude(contract.Value.Value) : default(Business.Positioning.Longitude), LongitudeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
