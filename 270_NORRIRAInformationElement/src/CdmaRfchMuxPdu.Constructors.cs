// Written: the constructors that the elements and descriptors of CdmaRfchMuxPdu.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class CdmaRfchMuxPdu
    {
        public CdmaRfchMuxPdu(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ChannelType), CdmaRfchMuxPduDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRfchMuxPdu(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ChannelType value)
            : base(value, CdmaRfchMuxPduDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
