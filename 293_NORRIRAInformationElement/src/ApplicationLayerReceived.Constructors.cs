// Written: the constructors that the elements and descriptors of ApplicationLayerReceived.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class ApplicationLayerReceived
    {
        public ApplicationLayerReceived(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(FileSize), ApplicationLayerReceivedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public ApplicationLayerReceived(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FileSize value)
            : base(value, ApplicationLayerReceivedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
