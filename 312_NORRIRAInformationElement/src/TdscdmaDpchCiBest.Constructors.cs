// Written: the constructors that the elements and descriptors of TdscdmaDpchCiBest.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaDpchCiBest
    {
        public TdscdmaDpchCiBest(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), TdscdmaDpchCiBestDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaDpchCiBest(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, TdscdmaDpchCiBestDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
