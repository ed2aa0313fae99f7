// Written: the constructors that the elements and descriptors of Heading.cs are made with, which stood nowhere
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

    partial class Heading
    {
        public Heading(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NORRIRA.Business.Positioning.Heading), HeadingDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public Heading(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.Positioning.Heading value)
            : base(value, HeadingDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal Heading(InformationElementContract<double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new NORRIRA.Business.Positioning.Heading(contract.Value.Value) : default(NORRIRA.Business.Positioning.Heading), HeadingDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
