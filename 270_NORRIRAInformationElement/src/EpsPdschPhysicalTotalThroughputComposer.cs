using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Base composer for EPS PDSCH physical throughput information elements.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsPdschPhysicalTotalThroughput)]
    public abstract class EpsPdschPhysicalTotalThroughputComposer : Composer
    {
        /// <summary>
        /// Gets or sets the latest created <see cref="EpsPdschPhysicalTotalThroughput"/> value.
        /// </summary>
        /// <value>The latest created <see cref="EpsPdschPhysicalTotalThroughput"/> value.</value>
        protected EpsPdschPhysicalTotalThroughput LatestEpsPdschPhysicalTotalThroughput { get; private set; }

        /// <summary>
        /// Creates a EPS PDSCH physical throughput.
        /// </summary>
        /// <param name="utcTime">The time of generation.</param>
        /// <param name="value">The EPSPDSCH physical throughput in bit/s</param>
        protected void Create(UtcTime utcTime, Throughput value)
        {
            // Unlike the modulation composer, there is no change check here: every call builds and
            // sends a new element, even when the value equals the previous one.
            var current = new EpsPdschPhysicalTotalThroughput(utcTime, ProviderInstanceIdentity, value);
            LatestEpsPdschPhysicalTotalThroughput = current;
            Send(current);
        }

        /// <summary>
        /// Creates the out of context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Before the first Create the latest element is null, so no out-of-context element can
            // be sent before real data.
            var latestEpsPdschPhysicalTotalThroughput = LatestEpsPdschPhysicalTotalThroughput; 

            // Send out of context information element if the provider is not already in an offline state.
            if (null != latestEpsPdschPhysicalTotalThroughput && latestEpsPdschPhysicalTotalThroughput.InContext)
            {
                // The value-less element becomes the latest one, so later out-of-context checks
                // test it and not the last measured throughput.
                var current  = new EpsPdschPhysicalTotalThroughput(utcTime, ProviderInstanceIdentity);
                LatestEpsPdschPhysicalTotalThroughput = current;

                Send(current);
            }
        }
    }
}
