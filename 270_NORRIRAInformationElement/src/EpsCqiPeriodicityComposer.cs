/*
 * Sends CQI periodicity elements only on change. CreateIfChanged compares the incoming integer
 * with the stored element and sends a new one when they differ or when no in-context element
 * exists. CreateOutOfContext sends a value-less element only while the stored one is non-null and
 * in context.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsCqiPeriodicity)]
    public abstract class EpsCqiPeriodicityComposer
        : Composer
    {
        private EpsCqiPeriodicity _latestEpsCqiPeriodicity;

        protected EpsCqiPeriodicity LatestEpsCqiPeriodicity
        {
            get { return _latestEpsCqiPeriodicity; }
            private set
            {
                _latestEpsCqiPeriodicity = value;
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // The first test short-circuits, so Value is not read from a null or out-of-context
            // element. For example, a stored value of 40 with an incoming 40 sends nothing, while
            // an incoming 80 sends a new element.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsCqiPeriodicity) ||
                LatestEpsCqiPeriodicity.Value.CompareTo(value) != 0)
            {
                LatestEpsCqiPeriodicity = new EpsCqiPeriodicity(
                    utcTime, ProviderInstanceIdentity, value);

                Send(LatestEpsCqiPeriodicity);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Returns early when there is no stored element or it is not in context.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsCqiPeriodicity))
                return;

            LatestEpsCqiPeriodicity = new EpsCqiPeriodicity(utcTime,
                                                              ProviderInstanceIdentity);

            Send(LatestEpsCqiPeriodicity);
        }
    }
}
