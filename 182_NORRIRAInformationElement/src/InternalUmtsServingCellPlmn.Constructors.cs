// Written: the constructors that the elements and descriptors of InternalUmtsServingCellPlmn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class InternalUmtsServingCellPlmn
    {
        public InternalUmtsServingCellPlmn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PlmnIdentity), InternalUmtsServingCellPlmnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public InternalUmtsServingCellPlmn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PlmnIdentity value)
            : base(value, InternalUmtsServingCellPlmnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
