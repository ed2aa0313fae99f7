// Written: the constructors that the elements and descriptors of EpsChannelQualityIndicatorSubBandCodeword1.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsChannelQualityIndicatorSubBandCodeword1
    {
        public EpsChannelQualityIndicatorSubBandCodeword1(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, int>), EpsChannelQualityIndicatorSubBandCodeword1Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsChannelQualityIndicatorSubBandCodeword1(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(value, EpsChannelQualityIndicatorSubBandCodeword1Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
