using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Producer for the uplink RLC retransmission ratio, one percentage per radio bearer.
    /// Subclasses feed it samples, and it keeps the last sample it sent.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TdscdmaRlcUplinkRetransmissionRatio)]
    public abstract class TdscdmaRlcUplinkRetransmissionRatioComposer : Composer
    {
        /// <summary>
        ///     Create
        /// </summary>
        /// <param name="utcTime">
        ///     The utc time
        /// </param>
        /// <param name="value">
        ///     The value
        /// </param>
        protected void Create(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
        {
            // There is no change check here. Every call builds and sends a new sample, even when
            // the ratios repeat. Latest is assigned before Send, so it always matches the sample
            // last sent.
            LatestTdscdmaRlcUplinkRetransmissionRatio = new TdscdmaRlcUplinkRetransmissionRatio(utcTime, ProviderInstanceIdentity, value);

            Send(LatestTdscdmaRlcUplinkRetransmissionRatio);
        }

        /// <summary>
        ///     Create out of context
        /// </summary>
        /// <param name="utcTime">
        ///     The utc time
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends at most one out-of-context sample. Nothing is sent before the first real
            // sample, or while the latest is already out of context.
            if (LatestTdscdmaRlcUplinkRetransmissionRatio != null)
            {
                if (LatestTdscdmaRlcUplinkRetransmissionRatio.InContext)
                {
                    LatestTdscdmaRlcUplinkRetransmissionRatio = new TdscdmaRlcUplinkRetransmissionRatio(utcTime, ProviderInstanceIdentity);
                    Send(LatestTdscdmaRlcUplinkRetransmissionRatio);
                }
            }
        }

        /// <summary>
        ///     Represents the latest tdscdma rlc uplink retransmission ratio.
        /// </summary>
        protected TdscdmaRlcUplinkRetransmissionRatio LatestTdscdmaRlcUplinkRetransmissionRatio { get; private set; }
    }
}
