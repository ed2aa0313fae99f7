using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Use this class as base class for the composer for information element WCDMA RLC RB uplink throughput.
    /// </summary>
    /// <workitem>WI52967 - Create IE WCDMA RLC RB uplink throughput</workitem>
    [ComposesInformationElement(InformationElementIdentity.WcdmaRlcRadioBearerUplinkThroughput)]
    public abstract class WcdmaRlcRadioBearerUplinkThroughputComposer : Composer
    {
        /// <summary>
        /// Call this method to create and send the WCDMA RLC RB uplink throughput IE with a new value.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time of the message (or event) from which this information element shall be derivable.
        /// </param>
        /// <param name="value">
        /// The new value.
        /// </param>
        protected void InternalCreate(UtcTime utcTime, IEnumerable<Throughput> value)
        {
            this.LatestWcdmaRlcRadioBearerUplinkThroughput = new WcdmaRlcRadioBearerUplinkThroughput(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaRlcRadioBearerUplinkThroughput);
        }

        /// <summary>
        /// Call this method to invalidate the WCDMA RLC RB uplink throughput IE.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time of the message (or event) from which this information element shall be derivable.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaRlcRadioBearerUplinkThroughput))
            {
                this.LatestWcdmaRlcRadioBearerUplinkThroughput = new WcdmaRlcRadioBearerUplinkThroughput(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaRlcRadioBearerUplinkThroughput);
            }
        }

        /// <summary>
        /// Gets the latest WCDMA RLC RB uplink throughput.
        /// </summary>
        protected WcdmaRlcRadioBearerUplinkThroughput LatestWcdmaRlcRadioBearerUplinkThroughput
        {
            get;
            private set;
        }
    }
}
