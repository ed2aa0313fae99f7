/*
 * Sends CQI report mode elements only when the mode changes. CreateIfChanged sends and stores a
 * new element when no in-context element exists or when the stored mode compares unequal to the
 * incoming one. CreateOutOfContext sends a value-less element only while the stored element is
 * non-null and in context.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsCqiReportMode)]
    public abstract class EpsCqiReportModeComposer
        : Composer
    {
        private EpsCqiReportMode _latestEpsCqiReportMode;

        protected EpsCqiReportMode LatestEpsCqiReportMode
        {
            get { return _latestEpsCqiReportMode; }
            private set
            {
                _latestEpsCqiReportMode = value;
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, EpsCqiReportModeValue value)
        {
            // The null-and-context check runs first, so Value is read only on an in-context
            // element. Repeating the same mode sends nothing.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsCqiReportMode) ||
                LatestEpsCqiReportMode.Value.CompareTo(value) != 0)
            {
                LatestEpsCqiReportMode = new EpsCqiReportMode(
                    utcTime, ProviderInstanceIdentity, value);

                Send(LatestEpsCqiReportMode);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Returns early when there is no stored element or it is not in context.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsCqiReportMode))
                return;

            LatestEpsCqiReportMode = new EpsCqiReportMode(utcTime,
                                                              ProviderInstanceIdentity);

            Send(LatestEpsCqiReportMode);
        }
    }
}
