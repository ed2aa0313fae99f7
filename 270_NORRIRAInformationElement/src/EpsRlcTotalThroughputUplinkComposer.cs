/*
 * Turns single Business.Throughput samples into EpsRlcTotalThroughputUplink elements and sends
 * them. On CreateOutOfContext it sends a value-less element stamped with the given time, but only
 * when the last element sent exists and reports InContext.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElementAttribute(IE.EpsRlcTotalThroughputUplinkIdenity)]
    public abstract class EpsRlcTotalThroughputUplinkComposer : Composer
    {
        EpsRlcTotalThroughputUplink latestEpsRlcTotalThroughputUplink;

        protected void Create(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.Business.Throughput value)
        {
            // Because the element is stored before it is sent, a subclass reading
            // LatestEpsRlcTotalThroughputUplink sees the element just sent.
            this.LatestEpsRlcTotalThroughputUplink = new EpsRlcTotalThroughputUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsRlcTotalThroughputUplink);
        }

        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (this.LatestEpsRlcTotalThroughputUplink != null && this.LatestEpsRlcTotalThroughputUplink.InContext)
            {
                this.LatestEpsRlcTotalThroughputUplink = new EpsRlcTotalThroughputUplink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsRlcTotalThroughputUplink);
            }
        }

        protected EpsRlcTotalThroughputUplink LatestEpsRlcTotalThroughputUplink
        {
            get { return latestEpsRlcTotalThroughputUplink; }
            // The setter is private, so only Create and CreateOutOfContext replace the stored
            // element.
            private set { latestEpsRlcTotalThroughputUplink = value; }
        }
    }
}
