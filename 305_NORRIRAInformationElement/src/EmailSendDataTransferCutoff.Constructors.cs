// Written: the constructors that the elements and descriptors of EmailSendDataTransferCutoff.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;
using Unit = NORRIRA.DataModel.Unit;

namespace NORRIRA.InformationElement
{
    partial class EmailSendDataTransferCutoff
    {
        public EmailSendDataTransferCutoff(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EmailSendDataTransferCutoffDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EmailSendDataTransferCutoff(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ErrorCause value)
            : base(value, EmailSendDataTransferCutoffDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
