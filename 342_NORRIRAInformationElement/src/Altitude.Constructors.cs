// Written: the constructors that the elements and descriptors of Altitude.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Publisher;

    partial class Altitude
    {
        public Altitude(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NORRIRA.Business.Positioning.Altitude), AltitudeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public Altitude(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.Positioning.Altitude value)
            : base(value, AltitudeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
