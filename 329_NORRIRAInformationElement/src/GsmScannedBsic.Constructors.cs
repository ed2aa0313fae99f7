// Written: the constructors that the elements and descriptors of GsmScannedBsic.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    partial class GsmScannedBsic
    {
        public GsmScannedBsic(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<GsmBsic>), GsmScannedBsicDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmScannedBsic(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<GsmBsic> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<GsmBsic>(new System.Collections.Generic.List<GsmBsic>(value)), GsmScannedBsicDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
