/*
 * Base for components that build and send EPS serving cell RSRP elements. The single-value
 * overload feeds the collection overload, which sends either a value or an out-of-context element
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
    [ComposesInformationElement(InformationElementIdentity.EpsServingCellRsrp)]
    public abstract class EpsServingCellRsrpComposer : Composer
    {
        /// <summary>
        /// Wraps one reading in a read-only list so it takes the same path as multi-cell input. A
        /// one-item list always passes the empty check.
        /// </summary>
        protected void Create(UtcTime utcTime, EpsRsrp rsrpValue)
        {
            var valueList = new List<EpsRsrp>();
            valueList.Add(rsrpValue);
            var value = valueList.AsReadOnly();
            Create(utcTime, value);
        }

        protected void Create(UtcTime utcTime, IReadOnlyCollection<EpsRsrp> value)
        {
            // Null or empty input means no reading. It goes to CreateOutOfContext, which sends
            // only when the stored element is in context, and the early return skips building a
            // value element.
            if ((value == null) || !value.Any())
            {
                CreateOutOfContext(utcTime);
                return;
            }

            LatestEpsServingCellRsrp = new EpsServingCellRsrp(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsServingCellRsrp);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((LatestEpsServingCellRsrp != null) && LatestEpsServingCellRsrp.InContext)
            {
                LatestEpsServingCellRsrp = new EpsServingCellRsrp(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsServingCellRsrp);
            }
        }

        protected EpsServingCellRsrp LatestEpsServingCellRsrp { get; private set; }
    }
}
