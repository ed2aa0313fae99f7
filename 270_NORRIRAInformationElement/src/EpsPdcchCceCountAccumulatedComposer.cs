using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Abstract composer for the accumulated CCE counts. It also owns an interval trigger, which
    /// derived classes reach through IntervalTrigger.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsPdcchCceCountAccumulated)]
    public abstract class EpsPdcchCceCountAccumulatedComposer : Composer
    {
        #region Fields (2)

        /// <summary>
        /// Created together with the composer and never replaced. The report interval is read and
        /// written only on this object.
        /// </summary>
        private readonly IntervalTriggerOnSecondPulse intervalTrigger = new IntervalTriggerOnSecondPulse();
        private EpsPdcchCceCountAccumulated m_latestEpsPdcchCceCountAccumulated;

        #endregion

        #region Methods (3)

        /// <summary>
        /// Create latest composed ie
        /// </summary>
        /// <param name="utcTime">The time</param>
        /// <param name="value">The value</param>
        protected void Create(UtcTime utcTime, IEnumerable<int> value)
        {
            // The element is stored before it is sent, so the out-of-context check sees it as the
            // latest.
            LatestEpsPdcchCceCountAccumulated = new EpsPdcchCceCountAccumulated(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPdcchCceCountAccumulated);
        }

        /// <summary>
        /// Create latest composed ie out of context
        /// </summary>
        /// <param name="utcTime">The time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // No marker is sent before the first value, and at most one per gap. Repeated calls
            // send nothing more until Create runs again.
            if (LatestEpsPdcchCceCountAccumulated != null &&
                LatestEpsPdcchCceCountAccumulated.InContext)
            {
                LatestEpsPdcchCceCountAccumulated = new EpsPdcchCceCountAccumulated(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdcchCceCountAccumulated);
            }
        }

        /// <summary>
        /// Composer settings's time profile ReportInterval
        /// </summary>
        protected int? ComposerSettingsReportIntervalInSeconds
        {
            // There is no separate field. The interval lives only in the trigger, so this reads
            // the trigger's current setting.
            get { return IntervalTrigger.ReportIntervalInSeconds; }
            private set { IntervalTrigger.ReportIntervalInSeconds = value; }
        }

        /// <summary>
        /// Holds latest sent EpsPdcchCceCountAccumulated. 
        /// Null if no EpsPdcchCceCountAccumulated has been assigned (could happen in a settings changed situation).
        /// </summary>
        protected EpsPdcchCceCountAccumulated LatestEpsPdcchCceCountAccumulated
        {
            get { return m_latestEpsPdcchCceCountAccumulated; }
            private set { m_latestEpsPdcchCceCountAccumulated = value; }
        }

        /// <summary>
        /// Interval trigger
        /// </summary>
        protected IntervalTriggerOnSecondPulse IntervalTrigger
        {
            get { return intervalTrigger; }
        }

        #endregion
    }
}
