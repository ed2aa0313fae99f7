// Written: the constructors that the elements and descriptors of RrcConnectionAbnormalRelease.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class RrcConnectionAbnormalRelease
    {
        public RrcConnectionAbnormalRelease(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(RrcConnectionAbnormalReleaseDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public RrcConnectionAbnormalRelease(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReleaseCause value)
            : base(value, RrcConnectionAbnormalReleaseDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RrcConnectionAbnormalRelease(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((ReleaseCause)contract.Value, RrcConnectionAbnormalReleaseDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
