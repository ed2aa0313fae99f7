// Written: the constructors that the elements and descriptors of EpsCellThresholdXLowGeran.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class EpsCellThresholdXLowGeran
    {
        public EpsCellThresholdXLowGeran(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), EpsCellThresholdXLowGeranDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsCellThresholdXLowGeran(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<byte> value)
            : base(value, EpsCellThresholdXLowGeranDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
