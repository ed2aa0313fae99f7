// Written: the constructors that the elements and descriptors of InternalGsmServingCellIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class InternalGsmServingCellIdentity
    {
        public InternalGsmServingCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(GsmCellIdentification), InternalGsmServingCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public InternalGsmServingCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, GsmCellIdentification value)
            : base(value, InternalGsmServingCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
