// Written: the constructors that the elements and descriptors of SmsSent.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class SmsSent
    {
        public SmsSent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(SmsSentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public SmsSent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, SmsSentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
