// Written: the constructors that the elements and descriptors of EvdoSessionTransactionIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class EvdoSessionTransactionIdentityDescriptor
    {
        private EvdoSessionTransactionIdentityDescriptor()
        {
            Initialize();
        }
    }

    partial class EvdoSessionTransactionIdentity
    {
        public EvdoSessionTransactionIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Byte), EvdoSessionTransactionIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoSessionTransactionIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Byte value)
            : base(value, EvdoSessionTransactionIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
