// Written: the constructors that the elements and descriptors of EpsCellThresholdXLowCdma2000Composer.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsCellThresholdXLowCdma2000Descriptor
    {
        private EpsCellThresholdXLowCdma2000Descriptor()
        {
            Initialize();
        }
    }

    partial class EpsCellThresholdXLowCdma2000
    {
        public EpsCellThresholdXLowCdma2000(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), EpsCellThresholdXLowCdma2000Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsCellThresholdXLowCdma2000(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<byte> value)
            : base(value, EpsCellThresholdXLowCdma2000Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
