// Written: the constructors that the elements and descriptors of MmCause.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using DataModel;

    partial class MmCause
    {
        public MmCause(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), MmCauseDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public MmCause(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, MmCauseDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        // The composer gives the message's direction too: the text (and validity) of the value depends on it.
        public MmCause(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value, MessageDirection direction)
            : this(utcTime, providerInstanceIdentity, value)
        {
            m_direction = direction;
        }
    }
}
