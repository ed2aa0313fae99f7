// Written: the constructors that the elements and descriptors of EmailSendError.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EmailSendErrorDescriptor
    {
        private EmailSendErrorDescriptor()
        {
            Initialize();
        }
    }

    partial class EmailSendError
    {
        public EmailSendError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EmailSendErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EmailSendError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ErrorCause value)
            : base(value, EmailSendErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
