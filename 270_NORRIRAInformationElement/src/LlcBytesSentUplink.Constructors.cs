// Written: the constructors that the elements and descriptors of LlcBytesSentUplink.cs are made with, which stood nowhere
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
    partial class LlcBytesSentUplink
    {
        public LlcBytesSentUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Int32), LlcBytesSentUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public LlcBytesSentUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Int32 value)
            : base(value, LlcBytesSentUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
