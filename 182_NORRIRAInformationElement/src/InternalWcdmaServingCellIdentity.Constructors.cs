// Written: the constructors that the elements and descriptors of InternalWcdmaServingCellIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class InternalWcdmaServingCellIdentity
    {
        public InternalWcdmaServingCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(WcdmaCellIdentification), InternalWcdmaServingCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public InternalWcdmaServingCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, WcdmaCellIdentification value)
            : base(value, InternalWcdmaServingCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
