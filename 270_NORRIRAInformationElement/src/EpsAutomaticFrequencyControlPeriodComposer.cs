/*
 * Emits AFC period elements only when something changes. CreateIfChanged builds, stores and sends
 * a new element when there is no in-context previous element or when the value differs.
 * CreateOutOfContext sends a value-less element only while the stored one is non-null and in
 * context. Both methods read and replace the same stored element.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsAutomaticFrequencyControlPeriod)]
    public abstract class EpsAutomaticFrequencyControlPeriodComposer
        : Composer
    {
        private EpsAutomaticFrequencyControlPeriod
            _latestEpsAutomaticFrequencyControlPeriod;

        protected EpsAutomaticFrequencyControlPeriod
            LatestEpsAutomaticFrequencyControlPeriod
        {
            get { return _latestEpsAutomaticFrequencyControlPeriod; }
            private set { _latestEpsAutomaticFrequencyControlPeriod = value; }
        }

        protected void CreateIfChanged(UtcTime utcTime, Duration value)
        {
            // The null-and-context test runs first, so Value is read only on an existing
            // in-context element. For example, if the stored element holds 10 and 10 arrives,
            // CompareTo returns 0 and nothing is sent; if 12 arrives, a new element is sent.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsAutomaticFrequencyControlPeriod) ||
                LatestEpsAutomaticFrequencyControlPeriod.Value.CompareTo(value) != 0)
            {
                LatestEpsAutomaticFrequencyControlPeriod = new EpsAutomaticFrequencyControlPeriod(
                    utcTime, ProviderInstanceIdentity,
                    value);

                Send(LatestEpsAutomaticFrequencyControlPeriod);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Returns without sending when there is no stored element or it is not in context.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsAutomaticFrequencyControlPeriod))
                return;

            LatestEpsAutomaticFrequencyControlPeriod = new EpsAutomaticFrequencyControlPeriod(utcTime, ProviderInstanceIdentity);

            Send(LatestEpsAutomaticFrequencyControlPeriod);
        }
    }
}
