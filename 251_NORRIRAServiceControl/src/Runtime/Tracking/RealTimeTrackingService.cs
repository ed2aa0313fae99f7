namespace NORRIRA.ServiceControl.Runtime.Tracking
{
    using System;
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime;
    using System.Workflow.Runtime.Tracking;
    using NORRIRA.Domain.ServiceControl;

    /// <summary>
    /// Tracking service that hands every workflow, activity and user record of a workflow instance, as it
    /// happens, to the tracker <see cref="TrackerManager"/> holds for that instance.
    /// </summary>
    public class RealTimeTrackingService : TrackingService
    {
        protected override TrackingProfile GetProfile(Guid workflowInstanceId)
        {
            return CreateProfile();
        }

        protected override TrackingProfile GetProfile(Type workflowType, Version profileVersionId)
        {
            return CreateProfile();
        }

        protected override bool TryGetProfile(Type workflowType, out TrackingProfile profile)
        {
            profile = CreateProfile();
            return true;
        }

        protected override bool TryReloadProfile(Type workflowType, Guid workflowInstanceId, out TrackingProfile profile)
        {
            profile = null;
            return false;
        }

        protected override TrackingChannel GetTrackingChannel(TrackingParameters parameters)
        {
            return new Channel(parameters.InstanceId);
        }

        private static TrackingProfile CreateProfile()
        {
            var profile = new TrackingProfile { Version = new Version(1, 0) };

            var activityLocation = new ActivityTrackingLocation(typeof(Activity)) { MatchDerivedTypes = true };
            foreach (ActivityExecutionStatus status in Enum.GetValues(typeof(ActivityExecutionStatus)))
            {
                activityLocation.ExecutionStatusEvents.Add(status);
            }
            var activityPoint = new ActivityTrackPoint();
            activityPoint.MatchingLocations.Add(activityLocation);
            profile.ActivityTrackPoints.Add(activityPoint);

            var workflowLocation = new WorkflowTrackingLocation();
            foreach (TrackingWorkflowEvent workflowEvent in Enum.GetValues(typeof(TrackingWorkflowEvent)))
            {
                workflowLocation.Events.Add(workflowEvent);
            }
            var workflowPoint = new WorkflowTrackPoint { MatchingLocation = workflowLocation };
            profile.WorkflowTrackPoints.Add(workflowPoint);

            var userLocation = new UserTrackingLocation { ActivityType = typeof(Activity), MatchDerivedActivityTypes = true, ArgumentType = typeof(object), MatchDerivedArgumentTypes = true };
            var userPoint = new UserTrackPoint();
            userPoint.MatchingLocations.Add(userLocation);
            profile.UserTrackPoints.Add(userPoint);

            return profile;
        }

        private sealed class Channel : TrackingChannel
        {
            private readonly Guid instanceId;

            public Channel(Guid instanceId)
            {
                this.instanceId = instanceId;
            }

            protected override void Send(TrackingRecord record)
            {
                IServiceControlTracker tracker;
                if (!TrackerManager.Instance.Trackers.TryGetValue(instanceId, out tracker))
                {
                    return;
                }

                if (record is ActivityTrackingRecord)
                {
                    tracker.OnActivityChanged((ActivityTrackingRecord)record);
                }
                else if (record is UserTrackingRecord)
                {
                    tracker.OnUserChanged((UserTrackingRecord)record);
                }
                else if (record is WorkflowTrackingRecord)
                {
                    tracker.OnWorkflowChanged((WorkflowTrackingRecord)record);
                }
            }

            protected override void InstanceCompletedOrTerminated()
            {
            }
        }
    }
}
