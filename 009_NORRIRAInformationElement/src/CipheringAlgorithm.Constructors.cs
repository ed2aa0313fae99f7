// Written: the constructors that the elements and descriptors of CipheringAlgorithm.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;

namespace NORRIRA.InformationElement
{
    using Refinement;
    using Refinement.InformationElement;
    using DataModel;

    partial class CipheringAlgorithm
    {
        public CipheringAlgorithm(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), CipheringAlgorithmDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CipheringAlgorithm(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, CipheringAlgorithmDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
