/*
 * Lets a derived composer send total downlink BLER elements and keeps the latest one, so an
 * out-of-context element is sent only after an in-context one. Create always replaces and sends,
 * with no check for an unchanged value, so a caller that wants fewer updates has to compare before
 * calling.
 */
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaTransportChannelBlerTotalDownlink)]
    public abstract class TdscdmaTransportChannelBlerTotalDownlinkComposer : Composer
    {
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            LatestTdscdmaTransportChannelBlerTotalDownlink = new TdscdmaTransportChannelBlerTotalDownlink(utcTime, ProviderInstanceIdentity, value);

            // Send the newly created IE
            Send(LatestTdscdmaTransportChannelBlerTotalDownlink);
        }

        /// <summary>
        /// Calling this before any Create, or twice in a row, sends nothing, because the latest
        /// element is then null or already out of context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Create out-of-context
            if (LatestTdscdmaTransportChannelBlerTotalDownlink != null && LatestTdscdmaTransportChannelBlerTotalDownlink.InContext)
            {
                LatestTdscdmaTransportChannelBlerTotalDownlink = new TdscdmaTransportChannelBlerTotalDownlink(utcTime, ProviderInstanceIdentity);

                // Send the newly created IE
                Send(LatestTdscdmaTransportChannelBlerTotalDownlink);
            }
        }

        /// <summary>
        /// The latest TD-SCDMA Transport Channel Block Error Rate Total Downlink created by this composer
        /// </summary>
        protected TdscdmaTransportChannelBlerTotalDownlink LatestTdscdmaTransportChannelBlerTotalDownlink { get; private set; }
    }
}
