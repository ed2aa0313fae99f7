// Written: the constructors that the elements and descriptors of ForcedPowerClass.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class ForcedPowerClass
    {
        public ForcedPowerClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), ForcedPowerClassDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public ForcedPowerClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, ForcedPowerClassDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
