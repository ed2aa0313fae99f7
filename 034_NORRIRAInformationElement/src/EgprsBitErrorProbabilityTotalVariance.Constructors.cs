// Written: the constructors that the elements and descriptors of EgprsBitErrorProbabilityTotalVariance.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EgprsBitErrorProbabilityTotalVariance
    {
        public EgprsBitErrorProbabilityTotalVariance(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), EgprsBitErrorProbabilityTotalVarianceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EgprsBitErrorProbabilityTotalVariance(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, EgprsBitErrorProbabilityTotalVarianceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
