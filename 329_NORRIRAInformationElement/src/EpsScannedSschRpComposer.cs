/*
 * Base class for composers that publish EpsScannedSschRp elements. Create sends a new in-context
 * element for a non-empty strength dictionary and otherwise calls CreateOutOfContext. The element
 * last sent is kept, so an out-of-context element is sent only after an in-context one. After
 * that, empty input stays silent until new data arrives.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IEIdentity.EpsScannedSschRp)]
    public abstract class EpsScannedSschRpComposer : Composer
    {
        protected void Create(UtcTime utcTime,
            IDictionary<int, ReceivedSignalStrength> value)
        {
            // A null dictionary and an empty one are both handled as having no measurement.
            if (value != null && value.Count > 0)
            {
                LatestEpsScannedSschRp = new EpsScannedSschRp(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsScannedSschRp);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // This suppresses duplicate out-of-context sends, and sends none before the first
            // element.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsScannedSschRp))
            {
                LatestEpsScannedSschRp = new EpsScannedSschRp(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsScannedSschRp);
            }
        }

        protected EpsScannedSschRp LatestEpsScannedSschRp { get; private set; }
    }
}
