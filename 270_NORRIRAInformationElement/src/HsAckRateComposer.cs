/*
 * Creates HsAckRate elements from PercentageValue samples, stores the newest and sends it.
 * CreateOutOfContext sends a value-less element only after a Create, and only while the stored
 * element reports InContext.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElementAttribute(IE.HsAckRateIdenity)]
    public abstract class HsAckRateComposer : Composer
    {
        HsAckRate latestHsAckRate;

        protected void Create(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.Refinement.Utility.PercentageValue value)
        {
            this.LatestHsAckRate = new HsAckRate(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestHsAckRate);
        }

        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            // The null check keeps a call made before any Create from dereferencing an element
            // that does not exist.
            if (this.LatestHsAckRate != null && this.LatestHsAckRate.InContext)
            {
                this.LatestHsAckRate = new HsAckRate(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHsAckRate);
            }
        }

        protected HsAckRate LatestHsAckRate
        {
            get { return this.latestHsAckRate; }
            private set { latestHsAckRate = value; }
        }
    }
}
