// Written: the constructors that the elements and descriptors of MacModeDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class MacModeDownlink
    {
        public MacModeDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(MacModeDownlinkValue), MacModeDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public MacModeDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MacModeDownlinkValue value)
            : base(value, MacModeDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
