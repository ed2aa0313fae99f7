/*
 * Publishes WCDMA downlink transport channel throughput elements built from a sequence of
 * throughput values, and remembers the last one sent. Create sends on every call without comparing
 * against the previous element. CreateOutOfContext sends only when the last element was in
 * context. Both methods overwrite LatestWcdmaTransportChannelDownlinkThroughput before sending, so
 * the property refers to the most recent element passed to Send.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Business;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Composes the Wcdma Transport Channel Downlink Throughput.
    /// </summary>
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.WcdmaTransportChannelDownlinkThroughput)]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed. Suppression is OK.")]
    public abstract class WcdmaTransportChannelDownlinkThroughputComposer : Composer
    {
        /// <summary>
        /// Backing field for the latest element; it is null until the first send.
        /// </summary>
        private WcdmaTransportChannelDownlinkThroughput _WcdmaTransportChannelDownlinkThroughput;

        /// <summary>
        /// Publishes the latest available Wcdma Transport Channel Downlink Throughput.
        /// </summary>
        /// <param name="utcTime">The universal time.</param>
        protected void Create(DataModel.UtcTime utcTime, IEnumerable<Throughput> value)
        {
            // There is no change check here, so identical values produce repeated sends.
            this.LatestWcdmaTransportChannelDownlinkThroughput =
                new WcdmaTransportChannelDownlinkThroughput(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaTransportChannelDownlinkThroughput);
        }

        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // The send is skipped when nothing has been sent yet or the last element is already
            // out of context, so an out-of-context state is reported once.
            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaTransportChannelDownlinkThroughput))
            {
                this.LatestWcdmaTransportChannelDownlinkThroughput =
                    new WcdmaTransportChannelDownlinkThroughput(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaTransportChannelDownlinkThroughput);
            }
        }

        /// <summary>
        /// The latest Wcdma Transport Channel Downlink Throughput.
        /// </summary>
        protected WcdmaTransportChannelDownlinkThroughput LatestWcdmaTransportChannelDownlinkThroughput
        {
            get
            {
                return this._WcdmaTransportChannelDownlinkThroughput;
            }

            // The setter is private, so derived composers can read the latest element but only
            // this class's methods replace it.
            private set
            {
                this._WcdmaTransportChannelDownlinkThroughput = value;
            }
        }
    }
}
