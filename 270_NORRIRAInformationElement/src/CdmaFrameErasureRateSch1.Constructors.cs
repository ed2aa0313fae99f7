// Written: the constructors that the elements and descriptors of CdmaFrameErasureRateSch1.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class CdmaFrameErasureRateSch1
    {
        public CdmaFrameErasureRateSch1(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), CdmaFrameErasureRateSch1Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFrameErasureRateSch1(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, CdmaFrameErasureRateSch1Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
