// Written: the constructors that the elements and descriptors of GsmEstablishmentCause.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;
    using Domain = NORRIRA.Domain.Refinement;
    using Composer = NORRIRA.Refinement.Composer;

    partial class GsmEstablishmentCause
    {
        public GsmEstablishmentCause(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Byte), GsmEstablishmentCauseDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmEstablishmentCause(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Byte value)
            : base(value, GsmEstablishmentCauseDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class GsmEstablishmentCauseDescriptor
    {
        private GsmEstablishmentCauseDescriptor()
        {
            Initialize();
        }
    }
}
