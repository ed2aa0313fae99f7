// Written: the constructors that the elements and descriptors of GmmDetachType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;
    using Domain = NORRIRA.Domain.Refinement;
    using Composer = NORRIRA.Refinement.Composer;

    partial class GmmDetachType
    {
        public GmmDetachType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), GmmDetachTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GmmDetachType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, GmmDetachTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        // The composer gives the message's direction too: the text (and validity) of the value depends on it.
        public GmmDetachType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value, MessageDirection direction)
            : this(utcTime, providerInstanceIdentity, value)
        {
            m_IeDirection = direction;
        }
    }

    partial class GmmDetachTypeDescriptor
    {
        private GmmDetachTypeDescriptor()
        {
            Initialize();
        }
    }
}
