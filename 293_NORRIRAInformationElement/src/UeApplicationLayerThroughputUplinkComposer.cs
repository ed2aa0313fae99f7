/*
 * Base for composers of the uplink application-layer throughput element. Subclasses send valued
 * elements through Create and empty ones through CreateOutOfContext. The last element sent is kept
 * for that decision.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.ApplicationLayerThroughputUplink)]
    public abstract class UeApplicationLayerThroughputUplinkComposer : Composer
    {
        /// <summary>
        /// Holds the element last sent; null before the first Create.
        /// </summary>
        private UeApplicationLayerThroughputUplink latestApplicationThroughputUplink;

        protected void Create(UtcTime utcTime, Throughput value)
        {
            LatestApplicationThroughputUplink = new UeApplicationLayerThroughputUplink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestApplicationThroughputUplink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // IsNotNullAndInContext combines the null and InContext tests, so nothing is sent
            // before the first Create or while the latest element is out of context.
            if (InformationElement.IsNotNullAndInContext(LatestApplicationThroughputUplink))
            {
                LatestApplicationThroughputUplink = new UeApplicationLayerThroughputUplink(utcTime, ProviderInstanceIdentity);
                Send(LatestApplicationThroughputUplink);
            }
        }

        /// <summary>
        /// Readable by subclasses; only Create and CreateOutOfContext replace it.
        /// </summary>
        protected UeApplicationLayerThroughputUplink LatestApplicationThroughputUplink
        {
            get { return latestApplicationThroughputUplink; }
            private set { latestApplicationThroughputUplink = value; }
        }
    }
}
