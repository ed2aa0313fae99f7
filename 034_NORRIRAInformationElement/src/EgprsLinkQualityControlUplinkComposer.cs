/*
 * Base for producers of the uplink link quality control element. Create builds an element from a
 * timestamp and a byte, keeps it as the latest and sends it. CreateOutOfContext sends a valueless
 * element, but only when an in-context element was sent before.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EgprsLinkQualityControlUplink)]
    public abstract class EgprsLinkQualityControlUplinkComposer : Composer
    {
        private EgprsLinkQualityControlUplink latestEgprsLinkQualityControlUplink;

        protected void Create(UtcTime utcTime, byte value)
        {
            this.LatestEgprsLinkQualityControlUplink = new EgprsLinkQualityControlUplink(utcTime, ProviderInstanceIdentity, value);			
            this.Send(this.LatestEgprsLinkQualityControlUplink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Stops a call made before any Create, or a call made after the latest element has
            // left context, from sending anything.
            if (this.LatestEgprsLinkQualityControlUplink != null && this.LatestEgprsLinkQualityControlUplink.InContext)
            {
                this.LatestEgprsLinkQualityControlUplink = new EgprsLinkQualityControlUplink(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestEgprsLinkQualityControlUplink);
            }
        }

        /// <summary>
        /// Set only by the two create methods, so it always holds the last element sent, or null
        /// before the first.
        /// </summary>
        protected EgprsLinkQualityControlUplink LatestEgprsLinkQualityControlUplink
        {
            get { return this.latestEgprsLinkQualityControlUplink; }
            private set { this.latestEgprsLinkQualityControlUplink = value; }
        }
    }
}
