// Written: the constructors that the elements and descriptors of EmailSendFirstData.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EmailSendFirstData
    {
        public EmailSendFirstData(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EmailSendFirstDataDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EmailSendFirstData(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Refinement.InformationElement.NotApplicable value)
            : base(value, EmailSendFirstDataDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EmailSendFirstDataDescriptor
    {
        private EmailSendFirstDataDescriptor()
        {
            Initialize();
        }
    }
}
