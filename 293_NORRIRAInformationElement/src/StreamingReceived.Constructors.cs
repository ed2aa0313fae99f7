// Written: the constructors that the elements and descriptors of StreamingReceived.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class StreamingReceived
    {
        public StreamingReceived(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(FileSize), StreamingReceivedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingReceived(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FileSize value)
            : base(value, StreamingReceivedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
