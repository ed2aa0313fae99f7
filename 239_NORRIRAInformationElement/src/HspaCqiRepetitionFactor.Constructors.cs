// Written: the constructors that the elements and descriptors of HspaCqiRepetitionFactor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class HspaCqiRepetitionFactor
    {
        public HspaCqiRepetitionFactor(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), HspaCqiRepetitionFactorDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaCqiRepetitionFactor(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, HspaCqiRepetitionFactorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
