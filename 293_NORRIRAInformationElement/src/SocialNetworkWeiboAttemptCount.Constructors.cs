// Written: the constructors that the elements and descriptors of SocialNetworkWeiboAttemptCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    partial class SocialNetworkWeiboAttemptCount
    {
        public SocialNetworkWeiboAttemptCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), SocialNetworkWeiboAttemptCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SocialNetworkWeiboAttemptCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, SocialNetworkWeiboAttemptCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
