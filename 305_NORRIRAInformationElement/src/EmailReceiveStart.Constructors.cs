// Written: the constructors that the elements and descriptors of EmailReceiveStart.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Net;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EmailReceiveStartDescriptor
    {
        private EmailReceiveStartDescriptor()
        {
            Initialize();
        }
    }

    partial class EmailReceiveStart
    {
        public EmailReceiveStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EmailReceiveStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EmailReceiveStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NetworkAddress value)
            : base(value, EmailReceiveStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
