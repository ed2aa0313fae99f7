// Written: the constructors that the elements and descriptors of HspaSessionType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class HspaSessionType
    {
        public HspaSessionType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(HspaSessionTypeValue), HspaSessionTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaSessionType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, HspaSessionTypeValue value)
            : base(value, HspaSessionTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
