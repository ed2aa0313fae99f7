// Written: the constructors that the elements and descriptors of ContainerIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    partial class ContainerIdentity
    {
        public ContainerIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Enum), ContainerIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public ContainerIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Enum value)
            : base(value, ContainerIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
