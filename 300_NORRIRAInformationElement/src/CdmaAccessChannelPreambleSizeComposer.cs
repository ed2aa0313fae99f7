/*
 * Caches the last CdmaAccessChannelPreambleSize element this composer sent, so a derived composer
 * can report a byte value only when it changes, or report that it no longer applies. Create is the
 * only path that stores a valued element, and it always updates the cache before Send.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaAccessChannelPreambleSize)]
    public abstract class CdmaAccessChannelPreambleSizeComposer : Composer
    {
        /// <summary>
        /// Holds the encapsulated instances of <see cref="CdmaAccessChannelPreambleSize"/>.
        /// </summary>
        private CdmaAccessChannelPreambleSize latestCdmaAccessChannelPreambleSize;

        /// <summary>
        /// The cache is replaced first, so a later CreateIfChanged compares against the element
        /// that was just sent.
        /// </summary>
        private void Create(UtcTime utcTime, byte value)
        {
            LatestCdmaAccessChannelPreambleSize = new CdmaAccessChannelPreambleSize(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaAccessChannelPreambleSize);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With no cached element, or with one already out of context, nothing is sent.
            if ((LatestCdmaAccessChannelPreambleSize != null) && LatestCdmaAccessChannelPreambleSize.InContext)
            {
                // The constructor without a value builds the element that marks the preamble size
                // as out of context.
                LatestCdmaAccessChannelPreambleSize = new CdmaAccessChannelPreambleSize(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaAccessChannelPreambleSize);
            }
        }

        /// <summary>
        /// Gets the latest information element <see cref="LatestCdmaAccessChannelPreambleSize"/>.
        /// </summary>
        protected CdmaAccessChannelPreambleSize LatestCdmaAccessChannelPreambleSize
        {
            get { return latestCdmaAccessChannelPreambleSize; }
            private set { latestCdmaAccessChannelPreambleSize = value; }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // The conditions are checked left to right and stop at the first true one, so Value is
            // read only from a cached element that is in context. For example, a cached in-context
            // 10 with a new value of 10 sends nothing, while a new value of 12 sends a new
            // element.
            if ((LatestCdmaAccessChannelPreambleSize == null) || !LatestCdmaAccessChannelPreambleSize.InContext
                || (LatestCdmaAccessChannelPreambleSize.Value.CompareTo(value) != 0))
            {
                Create(utcTime, value);
            }
        }
    }
}
