/*
 * Abstract base for composers that emit VoIP application-layer received and sent elements. Each
 * direction keeps the last element it sent. CreateReceived and CreateSent send an element that
 * carries a size. The out-of-context methods send a size-less element only when that direction's
 * latest element exists and reports InContext.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.InternalVoipApplicationLayerReceived)]
    [ComposesInformationElement(InformationElementIdentity.InternalVoipApplicationLayerSent)]
    public abstract class InternalVoipApplicationLayerInformationComposer : Composer
    {
        protected InternalVoipApplicationLayerInformationComposer()
        {
        }

        protected void CreateReceived(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.Business.FileSize value)
        {
            LatestInternalVoipApplicationLayerReceived = new InternalVoipApplicationLayerReceived(utcTime, ProviderInstanceIdentity, value);
            Send(LatestInternalVoipApplicationLayerReceived);
        }

        protected void CreateSent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.Business.FileSize value)
        {
            LatestInternalVoipApplicationLayerSent = new InternalVoipApplicationLayerSent(utcTime, ProviderInstanceIdentity, value);
            Send(LatestInternalVoipApplicationLayerSent);
        }

        /// <summary>
        /// Does nothing before any received element has been sent, or while the latest one does not
        /// report InContext.
        /// </summary>
        protected void CreateReceivedOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (LatestInternalVoipApplicationLayerReceived != null)
            {
                if (LatestInternalVoipApplicationLayerReceived.InContext)
                {
                    // The new element replaces the latest, so its own InContext decides whether
                    // the next call here sends again.
                    LatestInternalVoipApplicationLayerReceived = new InternalVoipApplicationLayerReceived(utcTime, ProviderInstanceIdentity);
                    Send(LatestInternalVoipApplicationLayerReceived);
                }
            }
        }

        /// <summary>
        /// Same logic as the received variant, applied to the sent direction's own latest element.
        /// </summary>
        protected void CreateSentOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (LatestInternalVoipApplicationLayerSent != null)
            {
                if (LatestInternalVoipApplicationLayerSent.InContext)
                {
                    LatestInternalVoipApplicationLayerSent = new InternalVoipApplicationLayerSent(utcTime, ProviderInstanceIdentity);
                    Send(LatestInternalVoipApplicationLayerSent);
                }
            }
        }

        /// <summary>
        /// Null until the first send; subclasses can read it but only the methods above set it.
        /// </summary>
        protected InternalVoipApplicationLayerReceived LatestInternalVoipApplicationLayerReceived { get; private set; }

        protected InternalVoipApplicationLayerSent LatestInternalVoipApplicationLayerSent { get; private set; }
    }
}
