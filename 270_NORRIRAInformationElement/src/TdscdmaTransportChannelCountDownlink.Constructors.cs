// Written: the constructors that the elements and descriptors of TdscdmaTransportChannelCountDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaTransportChannelCountDownlink
    {
        public TdscdmaTransportChannelCountDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), TdscdmaTransportChannelCountDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaTransportChannelCountDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, TdscdmaTransportChannelCountDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
