/*
 * Base for composers that emit EpsSmStateAggregated elements carrying an EpsSmStateValue, sending
 * only on changes and recording each sent element in LatestEpsSmStateAggregated. After
 * CreateOutOfContext closes the state, a following CreateIfChanged sends even an unchanged value,
 * because an out-of-context predecessor forces a send.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// InformationElement
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.E_SMSTATE)]
    public abstract class EpsSmStateAggregatedComposer : Composer
    {
   
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsSmStateAggregated != null && LatestEpsSmStateAggregated.InContext)
            {
                LatestEpsSmStateAggregated = new EpsSmStateAggregated(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsSmStateAggregated);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, EpsSmStateValue value)
        {
            // Uses Equals rather than CompareTo, so change detection follows EpsSmStateValue's
            // equality.
            if (LatestEpsSmStateAggregated == null || LatestEpsSmStateAggregated.InContext == false ||
                LatestEpsSmStateAggregated.Value.Equals(value) == false)
            {
                LatestEpsSmStateAggregated = new EpsSmStateAggregated(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsSmStateAggregated);
            }
        }

        protected EpsSmStateAggregated LatestEpsSmStateAggregated
        {
            get;
            private set;
        }
    }
}
