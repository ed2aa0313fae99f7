// Written: the constructors that the elements and descriptors of CdmaProtocolRevisionBase.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Refinement.InformationElement;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;

    partial class CdmaProtocolRevisionBase
    {
        public CdmaProtocolRevisionBase(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), CdmaProtocolRevisionBaseDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaProtocolRevisionBase(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, CdmaProtocolRevisionBaseDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
