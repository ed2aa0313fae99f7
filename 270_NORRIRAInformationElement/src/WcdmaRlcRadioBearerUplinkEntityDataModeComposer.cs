using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Use this class as base class for the composer for information element WCDMA RLC RB uplink entity data mode.
    /// </summary>
    /// <workitem>WI52699 - Create WCDMA RLC RB UL Entity Data Mode IE</workitem>
    [ComposesInformationElement(InformationElementIdentity.WcdmaRlcRadioBearerUplinkEntityDataMode)]
    public abstract class WcdmaRlcRadioBearerUplinkEntityDataModeComposer : Composer
    {
        /// <summary>
        /// Gets the latest WCDMA RLC RB uplink entity data mode.
        /// </summary>
        protected WcdmaRlcRadioBearerUplinkEntityDataMode LatestWcdmaRlcRadioBearerUplinkEntityDataMode
        {
            get;
            private set;
        }

        /// <summary>
        /// Call this method to create and send <see cref="WcdmaRlcRadioBearerUplinkEntityDataMode"/> it the new value differs from the previous value, or if there is no previous value.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time of the message (or event) from which this information element shall be derivable.
        /// </param>
        /// <param name="value">
        /// The new value.
        /// </param>
        protected void InternalCreateIfChanged(UtcTime utcTime, IEnumerable<WcdmaRlcRadioBearerMode> value)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRlcRadioBearerUplinkEntityDataMode) || !LatestWcdmaRlcRadioBearerUplinkEntityDataMode.Value.SequenceEqual(value))
            {
                this.LatestWcdmaRlcRadioBearerUplinkEntityDataMode = new WcdmaRlcRadioBearerUplinkEntityDataMode(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestWcdmaRlcRadioBearerUplinkEntityDataMode);
            }
        }

        /// <summary>
        /// Call this method to invalidate the <see cref="WcdmaRlcRadioBearerUplinkEntityDataMode"/>.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time of the message (or event) from which this information element shall be derivable.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRlcRadioBearerUplinkEntityDataMode))
            {
                LatestWcdmaRlcRadioBearerUplinkEntityDataMode = new WcdmaRlcRadioBearerUplinkEntityDataMode(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaRlcRadioBearerUplinkEntityDataMode);
            }
        }
    }
}
