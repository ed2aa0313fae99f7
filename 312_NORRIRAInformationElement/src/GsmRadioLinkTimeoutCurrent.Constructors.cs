// Written: the constructors that the elements and descriptors of GsmRadioLinkTimeoutCurrent.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class GsmRadioLinkTimeoutCurrent
    {
        public GsmRadioLinkTimeoutCurrent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), GsmRadioLinkTimeoutCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmRadioLinkTimeoutCurrent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, GsmRadioLinkTimeoutCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
