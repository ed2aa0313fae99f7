// Written: the constructors that the elements and descriptors of SocialNetworkLogOnRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class SocialNetworkLogOnRate
    {
        public SocialNetworkLogOnRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(SocialNetworkLogOnRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public SocialNetworkLogOnRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, SocialNetworkLogOnRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
