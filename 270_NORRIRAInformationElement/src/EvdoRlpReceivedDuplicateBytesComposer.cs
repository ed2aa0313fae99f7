/*
 * Builds EVDO RLP received duplicate byte elements from an int count, sends each one and keeps the
 * most recent. Create always sends. CreateOutOfContext sends an element with no value only when
 * the latest element exists and reports InContext.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EvdoRlpReceivedDuplicateBytes)]
    public abstract class EvdoRlpReceivedDuplicateBytesComposer : Composer
    {
        /// <summary>
        /// Null until the first Create, so CreateOutOfContext does nothing until then.
        /// </summary>
        private EvdoRlpReceivedDuplicateBytes latestEvdoRlpReceivedDuplicateBytes;

        protected void Create(UtcTime utcTime, int value)
        {
            LatestEvdoRlpReceivedDuplicateBytes = new EvdoRlpReceivedDuplicateBytes(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoRlpReceivedDuplicateBytes);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Null is tested before InContext, so a missing element is never dereferenced.
            if (LatestEvdoRlpReceivedDuplicateBytes != null && LatestEvdoRlpReceivedDuplicateBytes.InContext)
            {
                LatestEvdoRlpReceivedDuplicateBytes = new EvdoRlpReceivedDuplicateBytes(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoRlpReceivedDuplicateBytes);
            }
        }

        protected EvdoRlpReceivedDuplicateBytes LatestEvdoRlpReceivedDuplicateBytes
        {
            get
            {
                return latestEvdoRlpReceivedDuplicateBytes;
            }

            private set
            {
                latestEvdoRlpReceivedDuplicateBytes = value;
            }
        }
    }
}
