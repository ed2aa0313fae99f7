// Written: the constructors that the elements and descriptors of GsmScannedArfcn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    partial class GsmScannedArfcn
    {
        public GsmScannedArfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<GsmArfcn>), GsmScannedArfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmScannedArfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<GsmArfcn> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<GsmArfcn>(new System.Collections.Generic.List<GsmArfcn>(value)), GsmScannedArfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
