// Written: the constructors that the elements and descriptors of EpsCellDownlinkEarfcnInterFrequency.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using System.Collections.ObjectModel;

    partial class EpsCellDownlinkEarfcnInterFrequency
    {
        public EpsCellDownlinkEarfcnInterFrequency(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Earfcn>), EpsCellDownlinkEarfcnInterFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsCellDownlinkEarfcnInterFrequency(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<Earfcn> value)
            : base(value, EpsCellDownlinkEarfcnInterFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
