namespace NORRIRA.ServiceControl.Runtime.Tracking
{
    using System.Collections.Generic;
    using System.Workflow.ComponentModel;
    using NORRIRA.Domain.ServiceControl.Contract;

    /// <summary>
    /// Gives the service control cause that an activity's execution status reports.
    /// </summary>
    public static class ActivityExecutionStatusExtensions
    {
        private static readonly IDictionary<ActivityExecutionStatus, Cause> Causes = new Dictionary<ActivityExecutionStatus, Cause>
        {
            { ActivityExecutionStatus.Initialized, Cause.None },
            { ActivityExecutionStatus.Executing, Cause.Start },
            { ActivityExecutionStatus.Canceling, Cause.Abort },
            { ActivityExecutionStatus.Closed, Cause.Complete },
            { ActivityExecutionStatus.Compensating, Cause.None },
            { ActivityExecutionStatus.Faulting, Cause.Terminate }
        };

        public static Cause ToCause(this ActivityExecutionStatus status)
        {
            Cause cause;
            Causes.TryGetValue(status, out cause);
            return cause;
        }
    }

    /// <summary>
    /// Labels the service control tracker reports its information under.
    /// </summary>
    internal static class ServiceLabels
    {
        public const string InformationEngine = "ServiceControl";
    }
}
