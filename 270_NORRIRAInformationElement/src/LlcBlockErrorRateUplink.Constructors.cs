// Written: the constructors that the elements and descriptors of LlcBlockErrorRateUplink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class LlcBlockErrorRateUplink
    {
        public LlcBlockErrorRateUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Int32), LlcBlockErrorRateUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public LlcBlockErrorRateUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Int32 value)
            : base(value, LlcBlockErrorRateUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
