// Written: the constructors that the elements and descriptors of EpsCellThresholdXHighEutraComposer.cs are made with, which stood nowhere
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
    partial class EpsCellThresholdXHighEutraDescriptor
    {
        private EpsCellThresholdXHighEutraDescriptor()
        {
            Initialize();
        }
    }

    partial class EpsCellThresholdXHighEutra
    {
        public EpsCellThresholdXHighEutra(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), EpsCellThresholdXHighEutraDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsCellThresholdXHighEutra(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<byte> value)
            : base(value, EpsCellThresholdXHighEutraDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
