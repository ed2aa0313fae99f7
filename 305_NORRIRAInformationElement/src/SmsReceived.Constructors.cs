// Written: the constructors that the elements and descriptors of SmsReceived.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class SmsReceived
    {
        public SmsReceived(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(SmsReceivedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public SmsReceived(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, SmsReceivedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
