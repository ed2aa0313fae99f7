/*
 * Builds and sends TD-SCDMA downlink transport channel BLER elements, one value per transport
 * channel, for a derived composer to drive. Both Create overloads end in the same step: they
 * replace the latest element and send it. CreateOutOfContext sends an empty element only right
 * after an in-context one. The latest element is the only state kept between calls.
 */
using System.Collections.Generic;
using System.Linq;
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
    [ComposesInformationElement(InformationElementIdentity.TdscdmaTransportChannelBlerDownlink)]
    public abstract class TdscdmaTransportChannelBlerDownlinkComposer : Composer
    {
        protected void Create(UtcTime utcTime, IEnumerable<double> value)
        {
            // Each double is taken as a fraction; Select is deferred, so this mapping runs
            // whenever the sequence is enumerated rather than here.
            var refinement = value.Select(item => new PercentageValue(item, NORRIRA.DataModel.Unit.Fraction));
            Create(utcTime, refinement);
        }

        protected void Create(UtcTime utcTime, IEnumerable<PercentageValue> value)
        {
            LatestTdscdmaTransportChannelBlerDownlink = new TdscdmaTransportChannelBlerDownlink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaTransportChannelBlerDownlink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The latest element is null before the first Create, so nothing is sent then, and an
            // element already out of context is not sent a second time.
            if (LatestTdscdmaTransportChannelBlerDownlink != null && LatestTdscdmaTransportChannelBlerDownlink.InContext)
            {
                LatestTdscdmaTransportChannelBlerDownlink = new TdscdmaTransportChannelBlerDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaTransportChannelBlerDownlink);
            }
        }

        protected TdscdmaTransportChannelBlerDownlink LatestTdscdmaTransportChannelBlerDownlink { get; private set; }
    }
}
