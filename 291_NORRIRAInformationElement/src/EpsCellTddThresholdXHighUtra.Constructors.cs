// Written: the constructors that the elements and descriptors of EpsCellTddThresholdXHighUtra.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsCellTddThresholdXHighUtra
    {
        public EpsCellTddThresholdXHighUtra(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), EpsCellTddThresholdXHighUtraDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsCellTddThresholdXHighUtra(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<byte> value)
            : base(value, EpsCellTddThresholdXHighUtraDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
