// Written: the constructors that the elements and descriptors of EmailReceiveError.cs are made with, which stood nowhere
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
    partial class EmailReceiveErrorDescriptor
    {
        private EmailReceiveErrorDescriptor()
        {
            Initialize();
        }
    }

    partial class EmailReceiveError
    {
        public EmailReceiveError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EmailReceiveErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EmailReceiveError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ErrorCause value)
            : base(value, EmailReceiveErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
