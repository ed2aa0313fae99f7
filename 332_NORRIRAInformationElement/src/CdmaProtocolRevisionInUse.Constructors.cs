// Written: the constructors that the elements and descriptors of CdmaProtocolRevisionInUse.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaProtocolRevisionInUse
    {
        public CdmaProtocolRevisionInUse(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), CdmaProtocolRevisionInUseDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaProtocolRevisionInUse(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, CdmaProtocolRevisionInUseDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaProtocolRevisionInUseDescriptor
    {
        private CdmaProtocolRevisionInUseDescriptor()
        {
            Initialize();
        }
    }
}
