using System.Workflow.Runtime.Tracking;
namespace NORRIRA.Domain.ServiceControl
{
    /// <summary>
    /// Tracker for capturing service control workflow events.
    /// </summary>
    public interface IServiceControlTracker
    {
        /// <summary>
        /// Called when activity has changed.
        /// </summary>
        /// <param name="activityRecord">The activity record.</param>
        void OnActivityChanged(ActivityTrackingRecord activityRecord);
        /// <summary>
        /// Called when the workflow has changed.
        /// </summary>
        /// <param name="workflowRecord">The workflow record.</param>
        void OnWorkflowChanged(WorkflowTrackingRecord workflowRecord);
        /// <summary>
        /// Called when a custom user event has occurred.
        /// </summary>
        /// <param name="userRecord">The user record.</param>
        void OnUserChanged(UserTrackingRecord userRecord);
    }
}
