/*
 * Base for components that build and send EPS serving cell RSSI elements. The single-value
 * overload feeds the list overload, which sends either a value or an out-of-context element
 * depending on the last element sent.
 */
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsServingCellRssi)]
    public abstract class EpsServingCellRssiComposer : Composer
    {
        protected void Create(UtcTime utcTime, ReceivedSignalStrength receivedSignalStrengthValue)
        {
            // A single strength becomes a one-item read-only list, which always passes the empty
            // check below.
            var value = new List<ReceivedSignalStrength> { receivedSignalStrengthValue }.AsReadOnly();
            Create(utcTime, value);
        }

        protected void Create(UtcTime utcTime, IReadOnlyList<ReceivedSignalStrength> value)
        {
            // A null or empty list counts as no measurement and is routed to CreateOutOfContext
            // instead.
            if ((value != null) && value.Any())
            {
                LatestEpsServingCellRssi = new EpsServingCellRssi(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsServingCellRssi);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first element, or when the last element is already out of
            // context.
            if ((LatestEpsServingCellRssi != null) && LatestEpsServingCellRssi.InContext)
            {
                LatestEpsServingCellRssi = new EpsServingCellRssi(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsServingCellRssi);
            }
        }

        protected EpsServingCellRssi LatestEpsServingCellRssi { get; private set; }
    }
}
