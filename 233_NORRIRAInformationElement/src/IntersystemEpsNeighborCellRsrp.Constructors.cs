// Written: the constructors that the elements and descriptors of IntersystemEpsNeighborCellRsrp.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using System.Collections.ObjectModel;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    partial class IntersystemEpsNeighborCellRsrp
    {
        public IntersystemEpsNeighborCellRsrp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<EpsRsrp>), IntersystemEpsNeighborCellRsrpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemEpsNeighborCellRsrp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<NORRIRA.Business.EpsRsrp> value)
            : base(new System.Collections.Generic.List<NORRIRA.Business.EpsRsrp>(value).AsReadOnly(), IntersystemEpsNeighborCellRsrpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
