/*
 * Base for components that build and send EPS serving cell RSRQ elements. It keeps the last
 * element it sent, so an out-of-context element follows only one that is in context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsServingCellRsrq)]
    public abstract class EpsServingCellRsrqComposer : Composer
    {
        protected void Create(UtcTime utcTime, EpsRsrq value)
        {
            // Turns one reading into a one-item read-only list and hands it to the collection
            // overload.
            Create(utcTime, new List<EpsRsrq> { value }.AsReadOnly());
        }

        protected void Create(UtcTime utcTime, IReadOnlyCollection<EpsRsrq> value)
        {
            // The collection is given to the element unchecked: null or empty input does not lead
            // to the out-of-context path here.
            LatestEpsServingCellRsrq = new EpsServingCellRsrq(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsServingCellRsrq);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first element, or when the last element is already out of
            // context.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellRsrq))
            {
                LatestEpsServingCellRsrq = new EpsServingCellRsrq(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsServingCellRsrq);
            }
        }

        protected EpsServingCellRsrq LatestEpsServingCellRsrq { get; private set; }
    }
}
