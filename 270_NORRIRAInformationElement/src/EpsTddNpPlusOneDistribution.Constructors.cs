// Written: the constructors that the elements and descriptors of EpsTddNpPlusOneDistribution.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsTddNpPlusOneDistribution
    {
        public EpsTddNpPlusOneDistribution(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, double>), EpsTddNpPlusOneDistributionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsTddNpPlusOneDistribution(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, double> value)
            : base(value, EpsTddNpPlusOneDistributionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
