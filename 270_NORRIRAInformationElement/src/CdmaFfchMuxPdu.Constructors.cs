// Written: the constructors that the elements and descriptors of CdmaFfchMuxPdu.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class CdmaFfchMuxPdu
    {
        public CdmaFfchMuxPdu(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ChannelType), CdmaFfchMuxPduDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFfchMuxPdu(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ChannelType value)
            : base(value, CdmaFfchMuxPduDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
