/*
 * Base class for composers that build and send three email receive elements: the amount received,
 * the throughput and the average throughput. Each element uses the same pattern. A Create method
 * builds an element carrying a value and the provider's identity, keeps it as the latest one and
 * sends it. An OutOfContext method sends an element without a value, but only after a latest
 * element exists and that element is in context. Subclasses feed values in through these methods.
 * They cannot assign the latest-element properties directly, because the setters are private.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Declares the element identities this composer produces; they name the same three elements
    /// built in the regions below.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EmailReceiveReceived)]             // 0x1B01C
    [ComposesInformationElement(InformationElementIdentity.EmailReceiveThroughput)]           // 0x1B01D
    [ComposesInformationElement(InformationElementIdentity.EmailReceiveAverageThroughput)]    // 0x1B01E
    public abstract class EmailReceiveInformationComposer : Composer
    {
        #region EmailReceiveReceived

        protected void CreateEmailReceiveReceived(UtcTime utcTime, FileSize value)
        {
            // The element is stored before Send is called, so it becomes the latest one even if
            // sending fails.
            LatestEmailReceiveReceived = new EmailReceiveReceived(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEmailReceiveReceived);
        }

        protected void CreateEmailReceiveReceivedOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before a first element exists, or when the latest element is not in
            // context. When something is sent, the new element has no value and replaces the
            // latest one.
            if(LatestEmailReceiveReceived != null && LatestEmailReceiveReceived.InContext)
            {
                LatestEmailReceiveReceived = new EmailReceiveReceived(utcTime, ProviderInstanceIdentity);
                Send(LatestEmailReceiveReceived);
            }
        }

        /// <summary>
        /// Last element created by either method in this region; null until the first call.
        /// </summary>
        protected EmailReceiveReceived LatestEmailReceiveReceived
        {
            get;
            private set;
        }

        #endregion

        #region EmailReceiveAverageThroughput

        protected void CreateEmailReceiveAverageThroughput(UtcTime utcTime, Throughput value)
        {
            LatestEmailReceiveAverageThroughput = new EmailReceiveAverageThroughput(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEmailReceiveAverageThroughput);
        }

        protected void CreateEmailReceiveAverageThroughputOutOfContext(UtcTime utcTime)
        {
            // Uses the same guard as the received amount: it needs an existing latest element that
            // is still in context.
            if(LatestEmailReceiveAverageThroughput != null && LatestEmailReceiveAverageThroughput.InContext)
            {
                LatestEmailReceiveAverageThroughput = new EmailReceiveAverageThroughput(utcTime, ProviderInstanceIdentity);
                Send(LatestEmailReceiveAverageThroughput);
            }
        }

        /// <summary>
        /// Last average throughput element sent, with or without a value; null until the first
        /// call.
        /// </summary>
        protected EmailReceiveAverageThroughput LatestEmailReceiveAverageThroughput
        {
            get;
            private set;
        }
        #endregion

        #region EmailReceiveThroughput

        protected void CreateEmailReceiveThroughput(UtcTime utcTime, Throughput value)
        {
            LatestEmailReceiveThroughput = new EmailReceiveThroughput(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEmailReceiveThroughput);
        }

        protected void CreateEmailReceiveThroughputOutOfContext(UtcTime utcTime)
        {
            // Sends a value-less throughput element only when the current latest one exists and is
            // in context.
            if(LatestEmailReceiveThroughput != null && LatestEmailReceiveThroughput.InContext)
            {
                LatestEmailReceiveThroughput = new EmailReceiveThroughput(utcTime, ProviderInstanceIdentity);
                Send(LatestEmailReceiveThroughput);
            }
        }

        /// <summary>
        /// Last throughput element sent by this composer; null until the first call.
        /// </summary>
        protected EmailReceiveThroughput LatestEmailReceiveThroughput
        {
            get;
            private set;
        }
        #endregion
    }
}
