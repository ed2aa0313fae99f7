/*
 * Base class for composers that build and send three UDP upload elements: the amount sent, the
 * throughput and the average throughput. For each element, a Create method builds the element with
 * a value and the provider's identity, keeps it as the latest one and sends it. An OutOfContext
 * method sends a value-less element only when a latest element exists and is in context. The
 * latest-element properties let subclasses read what was last sent, but only these methods can set
 * them.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Lists the element identities this composer produces, one for each region below.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.UdpUploadSent)]                 // 0x1B028
    [ComposesInformationElement(InformationElementIdentity.UdpUploadThroughput)]           // 0x1B029
    [ComposesInformationElement(InformationElementIdentity.UdpUploadAverageThroughput)]    // 0x1B02A
    public abstract class UdpUploadInformationComposer : Composer
    {
        #region UdpUploadSent

        protected void CreateUdpUploadSent(UtcTime utcTime, FileSize value)
        {
            LatestUdpUploadSent = new UdpUploadSent(utcTime, ProviderInstanceIdentity, value);
            Send(LatestUdpUploadSent);
        }

        protected void CreateUdpUploadSentOutOfContext(UtcTime utcTime)
        {
            // Skips sending when nothing has been created yet or the latest element is not in
            // context. Otherwise a value-less element replaces the latest one and is sent.
            if(LatestUdpUploadSent != null && LatestUdpUploadSent.InContext)
            {
                LatestUdpUploadSent = new UdpUploadSent(utcTime, ProviderInstanceIdentity);
                Send(LatestUdpUploadSent);
            }
        }

        /// <summary>
        /// Holds the last sent-amount element created here; null until the first call.
        /// </summary>
        protected UdpUploadSent LatestUdpUploadSent
        {
            get;
            private set;
        }

        #endregion

        #region UdpUploadThroughput

        protected void CreateUdpUploadThroughput(UtcTime utcTime, Throughput value)
        {
            LatestUdpUploadThroughput = new UdpUploadThroughput(utcTime, ProviderInstanceIdentity, value);
            Send(LatestUdpUploadThroughput);
        }

        protected void CreateUdpUploadThroughputOutOfContext(UtcTime utcTime)
        {
            // Uses the same guard: it needs an existing latest throughput element that is in
            // context.
            if(LatestUdpUploadThroughput != null && LatestUdpUploadThroughput.InContext)
            {
                LatestUdpUploadThroughput = new UdpUploadThroughput(utcTime, ProviderInstanceIdentity);
                Send(LatestUdpUploadThroughput);
            }
        }

        protected UdpUploadThroughput LatestUdpUploadThroughput
        {
            get;
            private set;
        }

        #endregion

        #region UdpUploadAverageThroughput

        protected void CreateUdpUploadAverageThroughput(UtcTime utcTime, Throughput value)
        {
            LatestUdpUploadAverageThroughput = new UdpUploadAverageThroughput(utcTime, ProviderInstanceIdentity, value);
            Send(LatestUdpUploadAverageThroughput);
        }

        protected void CreateUdpUploadAverageThroughputOutOfContext(UtcTime utcTime)
        {
            // Requires an existing, in-context latest average element before it sends a value-less
            // one.
            if(LatestUdpUploadAverageThroughput != null && LatestUdpUploadAverageThroughput.InContext)
            {
                LatestUdpUploadAverageThroughput = new UdpUploadAverageThroughput(utcTime, ProviderInstanceIdentity);
                Send(LatestUdpUploadAverageThroughput);
            }
        }

        protected UdpUploadAverageThroughput LatestUdpUploadAverageThroughput
        {
            get;
            private set;
        }
        #endregion
    }
}
