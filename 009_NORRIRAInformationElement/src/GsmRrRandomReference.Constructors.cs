// Written: the constructors that the elements and descriptors of GsmRrRandomReference.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.IdentityRepository;
    using Domain = NORRIRA.Domain.Refinement;
    using Composer = NORRIRA.Refinement.Composer;

    partial class GsmRrRandomReference
    {
        public GsmRrRandomReference(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(GsmRrRandomReferenceItem), GsmRrRandomReferenceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmRrRandomReference(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, GsmRrRandomReferenceItem value)
            : base(value, GsmRrRandomReferenceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class GsmRrRandomReferenceDescriptor
    {
        private GsmRrRandomReferenceDescriptor()
        {
            Initialize();
        }
    }
}
