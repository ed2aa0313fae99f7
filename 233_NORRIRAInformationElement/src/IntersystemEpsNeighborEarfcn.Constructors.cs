// Written: the constructors that the elements and descriptors of IntersystemEpsNeighborEarfcn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class IntersystemEpsNeighborEarfcn
    {
        public IntersystemEpsNeighborEarfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Earfcn>), IntersystemEpsNeighborEarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemEpsNeighborEarfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<NORRIRA.Business.Earfcn> value)
            : base(new System.Collections.Generic.List<NORRIRA.Business.Earfcn>(value).AsReadOnly(), IntersystemEpsNeighborEarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
