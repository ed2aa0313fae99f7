// Written: the constructors that the elements and descriptors of EvdoSessionResult.cs are made with, which stood nowhere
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

    partial class EvdoSessionResultDescriptor
    {
        private EvdoSessionResultDescriptor()
        {
            Initialize();
        }
    }

    partial class EvdoSessionResult
    {
        public EvdoSessionResult(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Byte), EvdoSessionResultDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoSessionResult(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Byte value)
            : base(value, EvdoSessionResultDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
