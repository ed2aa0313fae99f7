// Written: the constructors that the elements and descriptors of HspaUplinkBlockErrorCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class HspaUplinkBlockErrorCount
    {
        public HspaUplinkBlockErrorCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NORRIRA.Refinement.Utility.HspaUplinkBlockErrorCountValue), HspaUplinkBlockErrorCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaUplinkBlockErrorCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Refinement.Utility.HspaUplinkBlockErrorCountValue value)
            : base(value, HspaUplinkBlockErrorCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
