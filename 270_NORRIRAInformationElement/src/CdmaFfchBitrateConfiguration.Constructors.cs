// Written: the constructors that the elements and descriptors of CdmaFfchBitrateConfiguration.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class CdmaFfchBitrateConfiguration
    {
        public CdmaFfchBitrateConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), CdmaFfchBitrateConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFfchBitrateConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, CdmaFfchBitrateConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
