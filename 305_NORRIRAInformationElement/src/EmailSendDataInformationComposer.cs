/*
 * Base for composers of email-send events: derived classes call CreateEmailSendFirstData to send a
 * first-data event with no payload, or CreateEmailSendDataTransferCutoff to send a cutoff carrying
 * an ErrorCause, each stamped with the given time and this composer's ProviderInstanceIdentity.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EmailSendFirstDataIE)]
    [ComposesInformationElement(InformationElementIdentity.EmailSendDataTransferCutoffIE)]
    public abstract class EmailSendDataInformationComposer : Refinement.Composer.Composer
    {
        #region Protected methods

        protected void CreateEmailSendFirstData(UtcTime utcTime)
        {
            this.Send(new EmailSendFirstData(utcTime, this.ProviderInstanceIdentity));
        }

        protected void CreateEmailSendDataTransferCutoff(UtcTime utcTime, ErrorCause value)
        {
            this.Send(new EmailSendDataTransferCutoff(utcTime, this.ProviderInstanceIdentity, value));
        }
        #endregion
    }
}
