/*
 * Abstract composer base that builds and sends four link-layer elements: received and sent byte
 * counts, and downlink and uplink throughput. For each element, a Create method wraps a value with
 * the time and ProviderInstanceIdentity, stores it as the latest instance and passes it to Send.
 * The matching OutOfContext method sends an element without a value. Each latest-instance property
 * is the only state its pair of methods shares, and the four pairs do not touch each other.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using Composer = NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.LinkLayerSent)]
    [ComposesInformationElement(InformationElementIdentity.LinkLayerThroughputDownlink)]
    [ComposesInformationElement(InformationElementIdentity.LinkLayerReceived)]
    [ComposesInformationElement(InformationElementIdentity.LinkLayerThroughputUplink)]
    public abstract class LinkLayerInformationComposer : Composer.Composer
    {
        #region Protected members

        protected void CreateReceived(UtcTime utcTime, FileSize value)
        {
            // Assigned before Send, so the property already holds the element being sent.
            LatestLinkLayerReceived = new LinkLayerReceived(utcTime, ProviderInstanceIdentity, value);
            Send(LatestLinkLayerReceived);
        }

        /// <summary>
        /// Sends only if a previous received element exists and its InContext is true; before any
        /// CreateReceived call it does nothing.
        /// </summary>
        protected void CreateReceivedOutOfContext(UtcTime utcTime)
        {
            if (LatestLinkLayerReceived != null)
            {
                if (LatestLinkLayerReceived.InContext)
                {
                    LatestLinkLayerReceived = new LinkLayerReceived(utcTime, ProviderInstanceIdentity);
                    Send(LatestLinkLayerReceived);
                }
            }
        }

        /// <summary>
        /// Null until this element is first created; only this class can set it.
        /// </summary>
        protected LinkLayerReceived LatestLinkLayerReceived { get; private set; }

        protected void CreateThroughputDownlink(UtcTime utcTime, Throughput value)
        {
            LatestLinkLayerThroughputDownlink = new LinkLayerThroughputDownlink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestLinkLayerThroughputDownlink);
        }

        protected void CreateThroughputDownlinkOutOfContext(UtcTime utcTime)
        {
            // Same guard as the nested ifs elsewhere, written as one condition; && stops before
            // reading InContext when the property is null.
            if (LatestLinkLayerThroughputDownlink != null &&
            LatestLinkLayerThroughputDownlink.InContext)
            {
                LatestLinkLayerThroughputDownlink = new LinkLayerThroughputDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestLinkLayerThroughputDownlink);
            }
        }

        protected LinkLayerThroughputDownlink LatestLinkLayerThroughputDownlink { get; private set; }

        protected void CreateSent(UtcTime utcTime, FileSize value)
        {
            LatestLinkLayerSent = new LinkLayerSent(utcTime, ProviderInstanceIdentity, value);
            Send(LatestLinkLayerSent);
        }

        protected void CreateSentOutOfContext(UtcTime utcTime)
        {
            // Sends a LinkLayerSent without a value only when the previous one exists and is in
            // context.
            if (LatestLinkLayerSent != null && LatestLinkLayerSent.InContext)
            {
                LatestLinkLayerSent = new LinkLayerSent(utcTime, ProviderInstanceIdentity);
                Send(LatestLinkLayerSent);
            }
        }

        protected LinkLayerSent LatestLinkLayerSent { get; private set; }
        #endregion

        #region Protected members
        protected void CreateThroughputUplink(UtcTime utcTime, Throughput value)
        {
            LatestLinkLayerThroughputUplink = new LinkLayerThroughputUplink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestLinkLayerThroughputUplink);
        }

        protected void CreateThroughputUplinkOutOfContext(UtcTime utcTime)
        {
            // Uplink counterpart of the downlink guard, with the null test and the InContext test
            // kept as separate ifs.
            if (LatestLinkLayerThroughputUplink != null)
            {
                if (LatestLinkLayerThroughputUplink.InContext)
                {
                    LatestLinkLayerThroughputUplink = new LinkLayerThroughputUplink(utcTime, ProviderInstanceIdentity);
                    Send(LatestLinkLayerThroughputUplink);
                }
            }
        }

        protected LinkLayerThroughputUplink LatestLinkLayerThroughputUplink { get; private set; }
        #endregion
    }
}
