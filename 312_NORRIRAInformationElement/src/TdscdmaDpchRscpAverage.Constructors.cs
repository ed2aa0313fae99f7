// Written: the constructors that the elements and descriptors of TdscdmaDpchRscpAverage.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaDpchRscpAverage
    {
        public TdscdmaDpchRscpAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReceivedSignalCodePower), TdscdmaDpchRscpAverageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaDpchRscpAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedSignalCodePower value)
            : base(value, TdscdmaDpchRscpAverageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
