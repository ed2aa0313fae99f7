// Written: the constructors that the elements and descriptors of EpsCellThresholdXLowEutra.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsCellThresholdXLowEutra
    {
        public EpsCellThresholdXLowEutra(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), EpsCellThresholdXLowEutraDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsCellThresholdXLowEutra(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<byte> value)
            : base(value, EpsCellThresholdXLowEutraDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
