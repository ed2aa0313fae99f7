/*
 * Builds AttachFailureRatio elements stamped with the composer's ProviderInstanceIdentity and
 * sends each one. It keeps the last element sent, so a valueless follow-up is only sent when the
 * element before it was in context.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.AttachFailureRatio)]
    public abstract class AttachFailureRatioComposer : Composer
    {
        /// <summary>
        /// Stores the new element before sending it, so LatestAttachFailureRatio already refers to
        /// the sent element once Send runs.
        /// </summary>
        protected void Create(DataModel.UtcTime utcTime, PercentageValue value)
        {
            LatestAttachFailureRatio = new AttachFailureRatio((utcTime), ProviderInstanceIdentity, (value));
            Send(LatestAttachFailureRatio);
        }
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // Sends nothing before the first Create, or while the stored element reports InContext
            // as false.
            if (LatestAttachFailureRatio != null && LatestAttachFailureRatio.InContext)
            {
                // The two-argument constructor carries no value, only the time and provider
                // identity.
                LatestAttachFailureRatio = new AttachFailureRatio((utcTime), ProviderInstanceIdentity);
                Send(LatestAttachFailureRatio);
            }
        }
        /// <summary>
        /// The private setter leaves Create and CreateOutOfContext as the only writers; derived
        /// composers can only read it.
        /// </summary>
        protected AttachFailureRatio LatestAttachFailureRatio {
            get { return latestAttachFailureRatio; }
            private set
            {
                latestAttachFailureRatio = value;
            }
        }
        private AttachFailureRatio latestAttachFailureRatio;}
}
