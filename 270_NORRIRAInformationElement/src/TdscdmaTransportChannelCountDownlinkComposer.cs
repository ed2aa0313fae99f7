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
    [ComposesInformationElement(InformationElementIdentity.TdscdmaTransportChannelCountDownlink)]
    public abstract class TdscdmaTransportChannelCountDownlinkComposer : Composer
    {
        #region Protected Methods
        /// <summary>
        /// Create this located information element out-of-context and send it
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestTdscdmaTransportChannelCountDownlink != null && LatestTdscdmaTransportChannelCountDownlink.InContext)
            {
                // Create out-of-context located information element
                LatestTdscdmaTransportChannelCountDownlink = new TdscdmaTransportChannelCountDownlink(utcTime, ProviderInstanceIdentity);

                // Send newly created information element to manager
                Send(LatestTdscdmaTransportChannelCountDownlink);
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
            if (LatestTdscdmaTransportChannelCountDownlink != null && LatestTdscdmaTransportChannelCountDownlink.InContext)
            {
                Int32 currentValue = LatestTdscdmaTransportChannelCountDownlink.Value;

                // If value have changed then create new information element
                if (currentValue.CompareTo(value) != 0)
                {
                    LatestTdscdmaTransportChannelCountDownlink = new TdscdmaTransportChannelCountDownlink(utcTime, ProviderInstanceIdentity, value);

                    // Send the newly created IE
                    Send(LatestTdscdmaTransportChannelCountDownlink);
                }
            }
            else
            {
                LatestTdscdmaTransportChannelCountDownlink = new TdscdmaTransportChannelCountDownlink(utcTime, ProviderInstanceIdentity, value);

                // Send the newly created IE
                Send(LatestTdscdmaTransportChannelCountDownlink);
            }
        }

        /// <summary>
        /// The latest TD-SCDMA Transport Channel Count Downlink created by this composer
        /// </summary>
        protected TdscdmaTransportChannelCountDownlink LatestTdscdmaTransportChannelCountDownlink { get; private set; }
        #endregion
    }
}
