/*
 * Builds access network rate limit elements from Throughput values and sends them only when the
 * limit changes, remembering the last one sent. CreateIfChanged sends when there is no earlier
 * element, when the earlier one is out of context, or when the value compares as different.
 * CreateOutOfContext sends an element without a value only while the last one is in context. An
 * out-of-context element sent in between makes the next CreateIfChanged send even an unchanged
 * limit.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EvdoReverseRateAccessNetworkLimitId)]
    public abstract class EvdoReverseRateAccessNetworkLimitComposer : Composer
    {
        /// <summary>
        /// Null until the first send; both methods compare against it and replace it when they
        /// send.
        /// </summary>
        private EvdoReverseRateAccessNetworkLimit latestEvdoReverseRateAccessNetworkLimit;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((null != this.LatestEvdoReverseRateAccessNetworkLimit) && this.LatestEvdoReverseRateAccessNetworkLimit.InContext)
            {
                this.LatestEvdoReverseRateAccessNetworkLimit = new EvdoReverseRateAccessNetworkLimit(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestEvdoReverseRateAccessNetworkLimit);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, NORRIRA.Business.Throughput value)
        {
            // Short-circuiting means Value is compared only for an in-context element. Any nonzero
            // CompareTo result counts as a change, so a limit comparing equal to the previous one
            // sends nothing.
            if ((null == this.LatestEvdoReverseRateAccessNetworkLimit) || (false == this.LatestEvdoReverseRateAccessNetworkLimit.InContext) || (this.LatestEvdoReverseRateAccessNetworkLimit.Value.CompareTo(value) != 0))
            {
                this.LatestEvdoReverseRateAccessNetworkLimit = new EvdoReverseRateAccessNetworkLimit(utcTime, ProviderInstanceIdentity, value);
                this.Send(this.LatestEvdoReverseRateAccessNetworkLimit);
            }
        }

        protected EvdoReverseRateAccessNetworkLimit LatestEvdoReverseRateAccessNetworkLimit
        {
            get { return this.latestEvdoReverseRateAccessNetworkLimit; }
            private set { this.latestEvdoReverseRateAccessNetworkLimit = value; }
        }
    }
}
