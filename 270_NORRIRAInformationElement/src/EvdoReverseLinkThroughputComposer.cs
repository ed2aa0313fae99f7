/*
 * Builds reverse link throughput elements from Throughput values, sends them and keeps the last
 * one sent. Create sends on every call with no comparison. CreateOutOfContext sends an element
 * without a value only when a previous element exists and is in context. Repeated
 * CreateOutOfContext calls send at most one such element until Create runs again.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EvdoReverseLinkThroughputId)]
    public abstract class EvdoReverseLinkThroughputComposer : Composer
    {
        private EvdoReverseLinkThroughput latestEvdoReverseLinkThroughput;

        /// <summary>
        /// Each call replaces the remembered element, even when the throughput equals the previous
        /// one.
        /// </summary>
        protected void Create(UtcTime utcTime, NORRIRA.Business.Throughput value)
        {
            this.LatestEvdoReverseLinkThroughput = new EvdoReverseLinkThroughput(utcTime, ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoReverseLinkThroughput);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A null field means nothing was sent yet, so no out-of-context element is sent
            // either.
            if ((null != this.LatestEvdoReverseLinkThroughput) && this.LatestEvdoReverseLinkThroughput.InContext)
            {
                this.LatestEvdoReverseLinkThroughput = new EvdoReverseLinkThroughput(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestEvdoReverseLinkThroughput);
            }
        }

        protected EvdoReverseLinkThroughput LatestEvdoReverseLinkThroughput
        {
            get { return this.latestEvdoReverseLinkThroughput; }
            private set { this.latestEvdoReverseLinkThroughput = value; }
        }
    }
}
