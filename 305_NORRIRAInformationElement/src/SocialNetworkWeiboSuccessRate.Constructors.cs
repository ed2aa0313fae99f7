// Written: the constructors that the elements and descriptors of SocialNetworkWeiboSuccessRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class SocialNetworkWeiboSuccessRate
    {
        public SocialNetworkWeiboSuccessRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(SocialNetworkWeiboSuccessRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public SocialNetworkWeiboSuccessRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, SocialNetworkWeiboSuccessRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
