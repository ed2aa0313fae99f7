// Written: the constructors that the elements and descriptors of WcdmaDtxVectorDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class WcdmaDtxVectorDownlink
    {
        public WcdmaDtxVectorDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(WcdmaDtxVector), WcdmaDtxVectorDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaDtxVectorDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, WcdmaDtxVector value)
            : base(value, WcdmaDtxVectorDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
