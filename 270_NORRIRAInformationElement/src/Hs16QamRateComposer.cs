/*
 * Sends Hs16QamRate elements built from a PercentageValue and the provider identity, and keeps the
 * last one. CreateOutOfContext sends a value-less element only when that last element exists and
 * reports InContext, so nothing goes out before the first Create.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElementAttribute(IE.Hs16QamRateIdenity)]
    public abstract class Hs16QamRateComposer : Composer
    {
        Hs16QamRate latestHs16QamRate;

        protected void Create(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.Refinement.Utility.PercentageValue value)
        {
            // Stored first, so the property already refers to this element when Send runs.
            this.LatestHs16QamRate = new Hs16QamRate(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestHs16QamRate);
        }

        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (this.LatestHs16QamRate != null && this.LatestHs16QamRate.InContext)
            {
                this.LatestHs16QamRate = new Hs16QamRate(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHs16QamRate);
            }
        }

        protected Hs16QamRate LatestHs16QamRate
        {
            get { return this.latestHs16QamRate; }
            private set { this.latestHs16QamRate = value; }
        }
    }
}
