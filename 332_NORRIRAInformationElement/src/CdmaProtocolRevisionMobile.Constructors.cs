// Written: the constructors that the elements and descriptors of CdmaProtocolRevisionMobile.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class CdmaProtocolRevisionMobile
    {
        public CdmaProtocolRevisionMobile(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), CdmaProtocolRevisionMobileDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaProtocolRevisionMobile(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, CdmaProtocolRevisionMobileDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaProtocolRevisionMobileDescriptor
    {
        private CdmaProtocolRevisionMobileDescriptor()
        {
            Initialize();
        }
    }
}
