// Written: the constructors that the elements and descriptors of EpsCellThresholdXHighCdma2000.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsCellThresholdXHighCdma2000
    {
        public EpsCellThresholdXHighCdma2000(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), EpsCellThresholdXHighCdma2000Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsCellThresholdXHighCdma2000(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<byte> value)
            : base(value, EpsCellThresholdXHighCdma2000Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
