/*
 * Base for composers of email-receive events: derived classes call the two protected methods to
 * send either a first-data event or a transfer-cutoff event carrying an ErrorCause, each stamped
 * with the given time and the composer's ProviderInstanceIdentity.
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

    [ComposesInformationElement(InformationElementIdentity.EmailReceiveFirstDataIE)]
    [ComposesInformationElement(InformationElementIdentity.EmailReceiveDataTransferCutoffIE)]
    public abstract class EmailReceiveDataInformationComposer : Refinement.Composer.Composer
    {
        #region Protected methods

        protected void CreateEmailReceiveFirstData(UtcTime utcTime)
        {
            this.Send(new EmailReceiveFirstData(utcTime, this.ProviderInstanceIdentity));
        }

        protected void CreateEmailReceiveDataTransferCutoff(UtcTime utcTime, ErrorCause value)
        {
            // Only the cutoff event carries a value; the first-data event needs just the time and
            // the identity.
            this.Send(new EmailReceiveDataTransferCutoff(utcTime, this.ProviderInstanceIdentity, value));
        }
        #endregion
    }
}
