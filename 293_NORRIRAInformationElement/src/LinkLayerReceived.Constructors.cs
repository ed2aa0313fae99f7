// Written: the constructors that the elements and descriptors of LinkLayerReceived.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class LinkLayerReceived
    {
        public LinkLayerReceived(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(FileSize), LinkLayerReceivedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public LinkLayerReceived(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FileSize value)
            : base(value, LinkLayerReceivedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class LinkLayerReceivedDescriptor
    {
        private LinkLayerReceivedDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
