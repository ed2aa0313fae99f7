/*
 * Builds and sends EpsRlcTotalThroughputDownlink elements that each hold one Business.Throughput
 * value, tagged with the time and ProviderInstanceIdentity. The element built last is kept so that
 * CreateOutOfContext can decide whether a value-less element is needed.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElementAttribute(IE.EpsRlcTotalThroughputDownlinkIdenity)]
    public abstract class EpsRlcTotalThroughputDownlinkComposer : Composer
    {
        EpsRlcTotalThroughputDownlink latestEpsRlcTotalThroughputDownlink;

        protected void Create(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.Business.Throughput value)
        {
            // Assigning before Send keeps the property pointing at the element that was just sent.
            this.LatestEpsRlcTotalThroughputDownlink = new EpsRlcTotalThroughputDownlink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsRlcTotalThroughputDownlink);
        }

        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            // The null test covers calls made before any Create, and the InContext test suppresses
            // a send while the last element already reports that it is not in context.
            if (this.LatestEpsRlcTotalThroughputDownlink != null && this.LatestEpsRlcTotalThroughputDownlink.InContext)
            {
                this.LatestEpsRlcTotalThroughputDownlink = new EpsRlcTotalThroughputDownlink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsRlcTotalThroughputDownlink);
            }
        }

        protected EpsRlcTotalThroughputDownlink LatestEpsRlcTotalThroughputDownlink
        {
            get { return this.latestEpsRlcTotalThroughputDownlink; }
            private set { this.latestEpsRlcTotalThroughputDownlink = value; }
        }
    }
}
