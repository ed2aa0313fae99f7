// Written: the constructors that the elements and descriptors of EpsServingCellRsrpDrs.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsServingCellRsrpDrs
    {
        public EpsServingCellRsrpDrs(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<EpsRsrp>), EpsServingCellRsrpDrsDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellRsrpDrs(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<EpsRsrp> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<EpsRsrp>(System.Linq.Enumerable.ToList(value)), EpsServingCellRsrpDrsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsServingCellRsrpDrsDescriptor
    {
        private EpsServingCellRsrpDrsDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
