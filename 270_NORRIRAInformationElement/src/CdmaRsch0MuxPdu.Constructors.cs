// Written: the constructors that the elements and descriptors of CdmaRsch0MuxPdu.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaRsch0MuxPdu
    {
        public CdmaRsch0MuxPdu(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ChannelType), CdmaRsch0MuxPduDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRsch0MuxPdu(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ChannelType value)
            : base(value, CdmaRsch0MuxPduDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
