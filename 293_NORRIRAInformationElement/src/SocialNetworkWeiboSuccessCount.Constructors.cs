// Written: the constructors that the elements and descriptors of SocialNetworkWeiboSuccessCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    partial class SocialNetworkWeiboSuccessCount
    {
        public SocialNetworkWeiboSuccessCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), SocialNetworkWeiboSuccessCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SocialNetworkWeiboSuccessCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, SocialNetworkWeiboSuccessCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
