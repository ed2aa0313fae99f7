/*
 * Base for components that build and send EPS serving cell pathloss elements. It keeps the last
 * element it sent, so an out-of-context element goes out only while the previous one is in
 * context.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using System.Linq;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsServingCellPathloss)]
    public abstract class EpsServingCellPathlossComposer : Composer
    {
        /// <summary>
        /// Wraps one nullable reading in a one-item list, so unlike the list overload this one
        /// never takes the out-of-context path.
        /// </summary>
        protected void Create(UtcTime utcTime, double? value)
        {
            LatestEpsServingCellPathloss = new EpsServingCellPathloss(utcTime, ProviderInstanceIdentity, new List<double?> { value });
            Send(LatestEpsServingCellPathloss);
        }

        protected void Create(UtcTime utcTime, IReadOnlyList<double?> value)
        {
            // A null or empty list counts as no measurement.
            if ((value != null) && value.Any())
            {
                LatestEpsServingCellPathloss = new EpsServingCellPathloss(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsServingCellPathloss);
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
            if ((LatestEpsServingCellPathloss != null) && LatestEpsServingCellPathloss.InContext)
            {
                LatestEpsServingCellPathloss = new EpsServingCellPathloss(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsServingCellPathloss);
            }
        }

        protected EpsServingCellPathloss LatestEpsServingCellPathloss { get; private set; }
    }
}
