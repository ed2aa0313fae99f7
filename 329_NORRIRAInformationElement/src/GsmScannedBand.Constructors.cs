// Written: the constructors that the elements and descriptors of GsmScannedBand.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    partial class GsmScannedBand
    {
        public GsmScannedBand(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<PairedBand>), GsmScannedBandDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmScannedBand(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<PairedBand> value)
            : base(value, GsmScannedBandDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
