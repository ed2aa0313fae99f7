// Written: the constructors that the elements and descriptors of LlcBlockErrorRateDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class LlcBlockErrorRateDownlink
    {
        public LlcBlockErrorRateDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Int32), LlcBlockErrorRateDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public LlcBlockErrorRateDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Int32 value)
            : base(value, LlcBlockErrorRateDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
