// Written: the constructors that the elements and descriptors of HspaUplinkTransportBlockSizeAverage.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class HspaUplinkTransportBlockSizeAverage
    {
        public HspaUplinkTransportBlockSizeAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), HspaUplinkTransportBlockSizeAverageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaUplinkTransportBlockSizeAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, HspaUplinkTransportBlockSizeAverageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
