// Written: the constructors that the elements and descriptors of EpsNeighborRsrp.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsNeighborRsrp
    {
        public EpsNeighborRsrp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<EpsRsrp>), EpsNeighborRsrpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public EpsNeighborRsrp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<EpsRsrp> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<EpsRsrp>(System.Linq.Enumerable.ToList(value)), EpsNeighborRsrpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsNeighborRsrpDescriptor
    {
        private EpsNeighborRsrpDescriptor()
        {
            Initialize();
        }
    }
}
