/*
 * Workflow activity that stops a recording begun by a StartRecordingActivity elsewhere in the same
 * workflow. The StartRecordingActivity property holds that activity's name as an ActivityBind
 * whose path is SessionId, so this activity's SessionId is read from the named activity at run
 * time. OnExecute looks up the route writer for that session, queues a StopRecordingRunnerTask and
 * stays Executing. When the task enqueues a bool, OnItemAvailable cleans up the queue, records
 * success or failure and closes the activity.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Route.RealTime;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceControl.Runtime;
using NORRIRA.ServiceControl.Activities.Properties;
using NORRIRA.Business;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.ServiceControl.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
	[ToolboxBitmap(typeof(ResourceFinder), "ServicesControlCon.png")]
	[ActivityValidator(typeof(StopRecordingActivityValidator))]
	public class StopRecordingActivity : UtilityActivity
	{
		public const string StartRecordingActivityPropertyName = "StartRecordingActivity";
		public const string SessionIdPropertyName = "SessionId";

		/// <summary>
		/// Registered in the static constructor, which runs before any instance can read or bind
		/// it.
		/// </summary>
		public static DependencyProperty SessionIdProperty;

		[LocalizedDescription("StringStartRecordingActivityDescription", typeof(Resources))]
        [LocalizedCategory("StringServiceActivityServiceCategory", typeof(Resources))]
        [LocalizedDisplayName("StringStartRecordingActivityDisplayName", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[TypeConverter(typeof(StartRecordingActivityConverter))]
		public string StartRecordingActivity
		{
			get
			{
				ActivityBind activityBind = GetBinding(SessionIdProperty);
				if (activityBind != null)
				{
					return activityBind.Name;
				}
				return string.Empty;
			}
			set
			{
				BindToProperty(value);
			}
		}

		[LocalizedCategory("StringServiceActivityServiceCategory", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		public Identity SessionId
		{
			get { return (Identity)GetValue(SessionIdProperty); }
			set { SetValue(SessionIdProperty, value); }
		}

		public override Name DisplayName => new Name(Properties.Resources.StringStopRecordingDisplayName);

        protected override ActivityExecutionStatus OnExecute(ActivityExecutionContext executionContext, ITaskRunner taskRunner, string queueName)
        {
			IRouteWriterManager mgr = executionContext.GetService<IRouteWriterManager>();
			// A false result, meaning no writer was found for the session, becomes an exception;
			// on success the start of the stop is tracked and completion is awaited on queueName.
			if (StopRecording(Tracer, mgr, SessionId, taskRunner, queueName))
			{
				executionContext.TrackData(Resources.ServiceProviderAdditionTrackEntry, new AdditionEventArgs(string.Empty, (string)(Term)DisplayName, executionContext.Activity.Name, AdditionStatus.Started, string.Format(CultureInfo.InvariantCulture, Resources.StringStopRecordingTracking, StartRecordingActivity)));
				return ActivityExecutionStatus.Executing;
			}
			else
			{
				throw new InvalidOperationException(Resources.ExceptionStopRecordingFailed);
			}
		}

        protected override void OnItemAvailable(object sender, QueueEventArgs queueEventArgs, object item)
        {
            ActivityExecutionContext context = sender as ActivityExecutionContext;
            // Only a bool item ends the activity; the queue and task runner are cleaned up before
            // the result is set and the activity is closed.
            if (item is bool success)
            {
                WorkflowQueuingService service = context.GetService<WorkflowQueuingService>();
                ITaskRunner taskRunner = context.GetService<ITaskRunner>();
                ServiceControlActivity.Cleanup(queueEventArgs.QueueName.ToString(), service, taskRunner);
                ActivityResult = success ? ServiceControlActivityResult.Succeeded : ServiceControlActivityResult.Failed;
                context.CloseActivity();
            }
        }
        internal static bool StopRecording(ITracer tracer, IRouteWriterManager mgr, Identity sessionId, ITaskRunner taskRunner, string queueName)
		{
			if (mgr != null)
			{
				IRouteWriter writer = null;
				try
				{
					writer = mgr.GetWriter(sessionId);
				}
				catch (ArgumentOutOfRangeException ex)
				{
					tracer.Write(Resources.ExceptionIncompatibleSessionIdentifier, ex.Message);
				}
				if (writer != null)
				{
					// The task carries the queue name and workflow instance id so its completion
					// can reach this activity; it is added before the runner is started on that
					// queue.
					taskRunner.Add(new StopRecordingRunnerTask(queueName, WorkflowEnvironment.WorkflowInstanceId, writer));
					taskRunner.Start(queueName);
				}
				else
				{
					return false;
				}
			}
			return true;
		}

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return new ActivityItem<StopRecordingActivity>((string)(Term)DisplayName, Resources.StringStopRecordingDescription, filters, categories, labels);
        }
        private void BindToProperty(string serviceActivity)
		{
			ActivityBind activityBind = new ActivityBind();
			activityBind.Name = serviceActivity;
			// The path names the SessionId property of the activity called serviceActivity, which
			// then feeds this activity's own SessionId.
			activityBind.Path = SessionIdPropertyName;
			SetBinding(SessionIdProperty, activityBind);
		}

		static StopRecordingActivity()
		{
			SessionIdProperty = DependencyProperty.Register(SessionIdPropertyName, typeof(Identity), typeof(StopRecordingActivity));
		}
	}
}
