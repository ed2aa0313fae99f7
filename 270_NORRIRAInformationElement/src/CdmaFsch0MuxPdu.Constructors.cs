// Written: the constructors that the elements and descriptors of CdmaFsch0MuxPdu.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class CdmaFsch0MuxPdu
    {
        public CdmaFsch0MuxPdu(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ChannelType), CdmaFsch0MuxPduDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFsch0MuxPdu(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ChannelType value)
            : base(value, CdmaFsch0MuxPduDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
