using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Use this class as base class for the composer for information element WCDMA RLC RB uplink ID.
    /// </summary>
    /// <workitem>WI52696 - Create WCDMA RLC RB DL/UL info IEs</workitem>
    [ComposesInformationElement(InformationElementIdentity.WcdmaRlcRadioBearerUplinkId)]
    public abstract class WcdmaRlcRadioBearerUplinkIdComposer : Composer
    {
        /// <summary>
        /// Call this method to create and send <see cref="WcdmaRlcRadioBearerUplinkId"/> it the new value differs from the previous value, or if there is no previous value.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time of the message (or event) from which this information element shall be derivable.
        /// </param>
        /// <param name="value">
        /// The new value.
        /// </param>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte> value)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRlcRadioBearerIdUplink) || !LatestWcdmaRlcRadioBearerIdUplink.Value.SequenceEqual(value))
            {
                LatestWcdmaRlcRadioBearerIdUplink = new WcdmaRlcRadioBearerUplinkId(utcTime, ProviderInstanceIdentity, value);
                Send(LatestWcdmaRlcRadioBearerIdUplink);
            }
        }

        /// <summary>
        /// Call this method to invalidate the <see cref="WcdmaRlcRadioBearerUplinkId"/>.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time of the message (or event) from which this information element shall be derivable.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRlcRadioBearerIdUplink))
            {
                LatestWcdmaRlcRadioBearerIdUplink = new WcdmaRlcRadioBearerUplinkId(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaRlcRadioBearerIdUplink);
            }
        }

        /// <summary>
        /// Gets the latest WCDMA RLC RB uplink ID.
        /// </summary>
        protected WcdmaRlcRadioBearerUplinkId LatestWcdmaRlcRadioBearerIdUplink
        {
            get;
            private set;
        }
    }
}
