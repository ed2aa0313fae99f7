using System.Workflow.ComponentModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Class EpsScheduleRequestStatusComposer
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsScheduleRequestStatus)]
    public abstract class EpsScheduleRequestStatusComposer : Composer
    {
        /// <summary>
        /// Gets or Sets the LatestEpsScheduleRequestStatus
        /// </summary>
        /// <value>The LatestEpsScheduleRequestStatus</value>
        private EpsScheduleRequestStatus t;

        /// <summary>
        /// Creates the specified Utc time.
        /// </summary>
        /// <param name="utcTime">The Utc time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, EpsScheduleRequestStatusValue value)
        {
            // Unlike the change-checking composers, every call sends, even when the status equals
            // the last one. Callers decide when a status is reported.
            LatestEpsScheduleRequestStatus = new EpsScheduleRequestStatus(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(LatestEpsScheduleRequestStatus);
        }

        /// <summary>
        /// Creates the out of context.
        /// </summary>
        /// <param name="utcTime">The utcTime.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends one out-of-context marker only when the latest status passes
            // IsNotNullAndInContext. The marker then becomes the latest status.
            if (LatestEpsScheduleRequestStatus.IsNotNullAndInContext())
            {
                LatestEpsScheduleRequestStatus = new EpsScheduleRequestStatus(utcTime, base.ProviderInstanceIdentity);
                base.Send(LatestEpsScheduleRequestStatus);
            }
        }

        /// <summary>
        /// Gets the latest eps schedule request status.
        /// </summary>
        /// <value>The latest eps schedule request status.</value>
        protected EpsScheduleRequestStatus LatestEpsScheduleRequestStatus
        {
            get
            {
                return this.t;
            }
            // Only this class replaces the latest status. Subclasses can read it but cannot set
            // it.
            private set
            {
                this.t = value;
            }
        }
    }
}
