// Written: the constructors that the elements and descriptors of VendorCommonGmmState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class VendorCommonGmmState
    {
        public VendorCommonGmmState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(VendorCommonGmmStateValue), VendorCommonGmmStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public VendorCommonGmmState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, VendorCommonGmmStateValue value)
            : base(value, VendorCommonGmmStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
