// Written: the constructors that the elements and descriptors of SocialNetworkWeiboTotalDuration.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    partial class SocialNetworkWeiboTotalDuration
    {
        public SocialNetworkWeiboTotalDuration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Duration), SocialNetworkWeiboTotalDurationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SocialNetworkWeiboTotalDuration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, SocialNetworkWeiboTotalDurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
