// Written: the constructors that the elements and descriptors of EpsTddPositionOfMinimumkDistribution.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsTddPositionOfMinimumkDistribution
    {
        public EpsTddPositionOfMinimumkDistribution(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<double>), EpsTddPositionOfMinimumkDistributionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsTddPositionOfMinimumkDistribution(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<double> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<double>(new System.Collections.Generic.List<double>(value)), EpsTddPositionOfMinimumkDistributionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsTddPositionOfMinimumkDistributionDescriptor
    {
        private EpsTddPositionOfMinimumkDistributionDescriptor()
        {
            Initialize();
        }
    }
}
