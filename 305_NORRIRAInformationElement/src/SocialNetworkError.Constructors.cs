// Written: the constructors that the elements and descriptors of SocialNetworkError.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class SocialNetworkError
    {
        public SocialNetworkError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(SocialNetworkErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public SocialNetworkError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ErrorCause value)
            : base(value, SocialNetworkErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
