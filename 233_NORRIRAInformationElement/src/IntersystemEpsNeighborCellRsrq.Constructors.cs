// Written: the constructors that the elements and descriptors of IntersystemEpsNeighborCellRsrq.cs are made with, which stood nowhere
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
    partial class IntersystemEpsNeighborCellRsrq
    {
        public IntersystemEpsNeighborCellRsrq(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<EpsRsrq>), IntersystemEpsNeighborCellRsrqDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemEpsNeighborCellRsrq(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<NORRIRA.Business.EpsRsrq> value)
            : base(new System.Collections.Generic.List<NORRIRA.Business.EpsRsrq>(value).AsReadOnly(), IntersystemEpsNeighborCellRsrqDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
