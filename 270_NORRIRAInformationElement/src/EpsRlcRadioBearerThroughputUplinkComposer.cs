/*
 * Turns a time and a Business.Throughput sequence into an EpsRlcRadioBearerThroughputUplink
 * stamped with ProviderInstanceIdentity, stores it as the latest element and sends it.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElementAttribute(IE.EpsRlcRadioBearerThroughputUplinkIdenity)]
    public abstract class EpsRlcRadioBearerThroughputUplinkComposer : Composer
    {
        EpsRlcRadioBearerThroughputUplink latestEpsRlcRadioBearerThroughputUplink;

        protected void Create(NORRIRA.DataModel.UtcTime utcTime, System.Collections.Generic.IEnumerable<Business.Throughput> value)
        {
            this.LatestEpsRlcRadioBearerThroughputUplink = new EpsRlcRadioBearerThroughputUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsRlcRadioBearerThroughputUplink);
        }

        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            // Before any Create the latest element is null, so nothing is sent. While the latest
            // element reports that it is not in context, calls send nothing until Create sends
            // in-context data again.
            if (this.LatestEpsRlcRadioBearerThroughputUplink != null && this.LatestEpsRlcRadioBearerThroughputUplink.InContext)
            {
                this.LatestEpsRlcRadioBearerThroughputUplink = new EpsRlcRadioBearerThroughputUplink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsRlcRadioBearerThroughputUplink);
            }
        }

        protected EpsRlcRadioBearerThroughputUplink LatestEpsRlcRadioBearerThroughputUplink
        {
            get { return this.latestEpsRlcRadioBearerThroughputUplink; }
            // Only this class can replace the latest element; subclasses can only read it.
            private set { this.latestEpsRlcRadioBearerThroughputUplink = value; }
        }
    }
}
