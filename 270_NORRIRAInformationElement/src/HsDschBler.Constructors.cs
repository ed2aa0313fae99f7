// Written: the constructors that the elements and descriptors of HsDschBler.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    partial class HsDschBler
    {
        public HsDschBler(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), HsDschBlerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HsDschBler(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, HsDschBlerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
