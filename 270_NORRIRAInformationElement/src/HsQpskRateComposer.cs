/*
 * Builds and sends QPSK rate items for a derived composer and remembers the last one sent. Create
 * sends on every call without comparing against the previous value, while CreateOutOfContext
 * checks the remembered item first.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Core;

    using NORRIRA.DataModel;

    using NORRIRA.Domain.Refinement;

    using NORRIRA.IdentityRepository;

    using NORRIRA.Refinement.Composer;

    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.Hspa_HsSummaryQpsk)]
    public abstract class HsQpskRateComposer : Composer
    {
        private HsQpskRate m_latestHsQpskRate;
        /// <summary>
        /// Each call replaces LatestHsQpskRate, so an equal percentage reported twice is sent
        /// twice.
        /// </summary>
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
        LatestHsQpskRate = new HsQpskRate(utcTime, base.ProviderInstanceIdentity, value);
        this.Send(LatestHsQpskRate);
        }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
        // Only an existing item that is in context causes the value-less replacement to be sent.
        if(LatestHsQpskRate != null && LatestHsQpskRate.InContext)
        {
        LatestHsQpskRate = new HsQpskRate(utcTime, base.ProviderInstanceIdentity);
        this.Send(LatestHsQpskRate);
        }
        }
        protected HsQpskRate LatestHsQpskRate
        {
            get
            {
            return this.m_latestHsQpskRate;
            }
            private set
            {
            this.m_latestHsQpskRate = value;
            }
        }
    }
}
