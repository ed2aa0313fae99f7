// Written: the constructors that the elements and descriptors of TdscdmaDpchCiAverage.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaDpchCiAverage
    {
        public TdscdmaDpchCiAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), TdscdmaDpchCiAverageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaDpchCiAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, TdscdmaDpchCiAverageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
