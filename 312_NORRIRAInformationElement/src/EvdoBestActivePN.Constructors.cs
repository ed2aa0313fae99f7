// Written: the constructors that the elements and descriptors of EvdoBestActivePN.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Utility;

    partial class EvdoBestActivePN
    {
        public EvdoBestActivePN(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<int?>), EvdoBestActivePNDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoBestActivePN(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<int?> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<int?>(System.Linq.Enumerable.ToList(value)), EvdoBestActivePNDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
