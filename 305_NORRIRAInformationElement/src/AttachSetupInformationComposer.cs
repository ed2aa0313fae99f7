/*
 * Base class for composers that report attach outcomes. A subclass calls one of the two helpers
 * with a timestamp and a duration. The helper pairs them with this composer's
 * ProviderInstanceIdentity in a new AttachSetupTime or AttachFailure event and passes that event
 * to Send.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;


namespace NORRIRA.InformationElement
{
    [ComposesInformationElementAttribute(InformationElementIdentity.AttachSetupTime)]
    [ComposesInformationElementAttribute(InformationElementIdentity.AttachFailure)]
    public abstract class AttachSetupInformationComposer
        : Composer
    {
        #region Methods
        protected void CreateAttachSetupTime(UtcTime utcTime, Duration value)
        {
            Send(new AttachSetupTime(utcTime, ProviderInstanceIdentity, value));
        }


        protected void CreateAttachFailure(UtcTime utcTime, Duration value)
        {
            Send(new AttachFailure(utcTime, ProviderInstanceIdentity, value));
        }
        #endregion //Methods
    } //class AttachSetupInformationComposer
} // namespace NORRIRA.InformationElement
