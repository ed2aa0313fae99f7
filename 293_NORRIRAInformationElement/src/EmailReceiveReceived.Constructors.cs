// Written: the constructors that the elements and descriptors of EmailReceiveReceived.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EmailReceiveReceived
    {
        public EmailReceiveReceived(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(FileSize), EmailReceiveReceivedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EmailReceiveReceived(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FileSize value)
            : base(value, EmailReceiveReceivedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
