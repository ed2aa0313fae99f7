// Written: the constructors that the elements and descriptors of FixIndicator.cs are made with, which stood nowhere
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

    partial class FixIndicator
    {
        public FixIndicator(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), FixIndicatorDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public FixIndicator(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.Positioning.FixIndicator value)
            : base((int)value, FixIndicatorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
