// Written: the constructors that the elements and descriptors of MmsSendDataTransferTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class MmsSendDataTransferTime
    {
        public MmsSendDataTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MmsSendDataTransferTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MmsSendDataTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, MmsSendDataTransferTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
