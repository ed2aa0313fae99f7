// Written: the constructors that the elements and descriptors of TdscdmaDpchRscpBest.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaDpchRscpBest
    {
        public TdscdmaDpchRscpBest(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReceivedSignalCodePower), TdscdmaDpchRscpBestDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaDpchRscpBest(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedSignalCodePower value)
            : base(value, TdscdmaDpchRscpBestDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
