// Written: the constructors that the elements and descriptors of CdmaFsch0RadioConfiguration.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class CdmaFsch0RadioConfigurationDescriptor
    {
        private CdmaFsch0RadioConfigurationDescriptor()
        {
            Initialize();
        }
    }

    partial class CdmaFsch0RadioConfiguration
    {
        public CdmaFsch0RadioConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), CdmaFsch0RadioConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFsch0RadioConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, CdmaFsch0RadioConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
