/*
 * Builds and sends downlink RLC radio bearer throughput elements from a time and a sequence of
 * Business.Throughput values, keeping the last element it built. A subclass calls Create for each
 * new sample and CreateOutOfContext when the data lapses. CreateOutOfContext sends a value-less
 * element only while the last element reports InContext.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElementAttribute(IE.EpsRlcRadioBearerThroughputDownlinkIdenity)]
    public abstract class EpsRlcRadioBearerThroughputDownlinkComposer : Composer
    {
        EpsRlcRadioBearerThroughputDownlink latestEpsRlcRadioBearerThroughputDownlink;

        protected void Create(NORRIRA.DataModel.UtcTime utcTime, System.Collections.Generic.IEnumerable<Business.Throughput> value)
        {
            // The element is stored before Send, so LatestEpsRlcRadioBearerThroughputDownlink
            // already holds it by the time Send runs.
            this.LatestEpsRlcRadioBearerThroughputDownlink = new EpsRlcRadioBearerThroughputDownlink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsRlcRadioBearerThroughputDownlink);
        }

        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (this.LatestEpsRlcRadioBearerThroughputDownlink != null && this.LatestEpsRlcRadioBearerThroughputDownlink.InContext)
            {
                this.LatestEpsRlcRadioBearerThroughputDownlink = new EpsRlcRadioBearerThroughputDownlink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsRlcRadioBearerThroughputDownlink);
            }
        }

        protected EpsRlcRadioBearerThroughputDownlink LatestEpsRlcRadioBearerThroughputDownlink
        {
            get { return this.latestEpsRlcRadioBearerThroughputDownlink; }
            private set { this.latestEpsRlcRadioBearerThroughputDownlink = value; }
        }
    }
}
