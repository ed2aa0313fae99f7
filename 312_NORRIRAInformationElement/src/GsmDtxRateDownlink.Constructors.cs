// Written: the constructors that the elements and descriptors of GsmDtxRateDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using System.Resources;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class GsmDtxRateDownlink
    {
        public GsmDtxRateDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), GsmDtxRateDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmDtxRateDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, GsmDtxRateDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
