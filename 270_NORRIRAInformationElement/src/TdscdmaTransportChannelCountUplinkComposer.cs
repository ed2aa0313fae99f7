using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaTransportChannelCountUplink)]
    public abstract class TdscdmaTransportChannelCountUplinkComposer : Composer
    {
        #region Protected Methods
        /// <summary>
        /// Create this located information element out-of-context and send it
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestTdscdmaTransportChannelCountUplink != null && LatestTdscdmaTransportChannelCountUplink.InContext)
            {
                 LatestTdscdmaTransportChannelCountUplink = new TdscdmaTransportChannelCountUplink(utcTime, ProviderInstanceIdentity);

                // Send newly created information element to manager
                Send(LatestTdscdmaTransportChannelCountUplink);
            }
        }

        /// <summary>
        /// Creates this located information element in-context if changed
        /// and sends the new located information element to the manager
        /// </summary>
        /// <param name="value">The new value</param>
        protected void CreateIfChanged(UtcTime utcTime, Int32 value)
        {
            // See if update is necessary
            if (LatestTdscdmaTransportChannelCountUplink != null && LatestTdscdmaTransportChannelCountUplink.InContext)
            {
                Int32 currentValue = LatestTdscdmaTransportChannelCountUplink.Value;
                if (currentValue.CompareTo(value) == 0)
                {
                    return;
                }
            }

            // Update Located information element reference
            LatestTdscdmaTransportChannelCountUplink = new TdscdmaTransportChannelCountUplink(utcTime, ProviderInstanceIdentity, value);

            // Send the newly created IE
            Send(LatestTdscdmaTransportChannelCountUplink);
        }

        /// <summary>
        /// The latest TD-SCDMA Transport Channel Count Uplink created by this composer
        /// </summary>
        protected TdscdmaTransportChannelCountUplink LatestTdscdmaTransportChannelCountUplink { get; private set; }
        #endregion
    }
}
