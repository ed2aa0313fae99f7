/*
 * Runs one script file through an IServiceControl as a task on a named queue for a workflow. Start
 * creates and loads the script, registers it to get its identity and starts it with this object as
 * the tracker, so each activity, user and workflow tracking record the service control reports is
 * enqueued on the task's queue, where RunScriptActivity picks it up. Stop relies on the identity
 * obtained in Start.
 */
using System;
using System.Threading;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Activities
{
	internal class ScriptRunnerTask : Runtime.RunnerTask, IServiceControlTracker
	{
		private Identity currentScriptIdentity;
		private readonly IServiceControl serviceControl;
		private readonly string fileName;

		#region IServiceControlTracker implementation

		public void OnActivityChanged(System.Workflow.Runtime.Tracking.ActivityTrackingRecord activityRecord)
		{
			EnqueueItem(activityRecord);
		}

		public void OnUserChanged(System.Workflow.Runtime.Tracking.UserTrackingRecord userRecord)
		{
			EnqueueItem(userRecord);
		}

		public void OnWorkflowChanged(System.Workflow.Runtime.Tracking.WorkflowTrackingRecord workflowRecord)
		{
			EnqueueItem(workflowRecord);
		}

		#endregion

		#region Constructors

		public ScriptRunnerTask(string queueName, Guid workflowId, IServiceControl serviceControl, string fileName)
			: base(queueName, workflowId)
		{
			currentScriptIdentity = Identity.Empty;
			this.serviceControl = serviceControl;
			this.fileName = fileName;
		}

		#endregion

		#region Override methods

		internal override bool Active
		{
			get
			{
				// The task counts as active once Start has received a non-empty script identity.
				return currentScriptIdentity != Identity.Empty;
			}
		}

		internal override void Start()
		{
			var script = serviceControl.CreateScript();
			script.Load(fileName);
			currentScriptIdentity = serviceControl.LoadScript(script);

			serviceControl.StartScript(currentScriptIdentity, e => {}, this);
		}

		#pragma warning disable 675
		internal override void Stop(TerminateCause cause, Action<bool> callback)
		{
			// Stopping runs on a thread pool thread, and the callback reports true after
			// StopScript returns.
			ThreadPool.QueueUserWorkItem(o =>
			{
				serviceControl.StopScript(currentScriptIdentity, ServiceStopCause.User);
				callback(true);
			});
		}
		#pragma warning restore 675

		internal override void Cleanup()
		{
		}

		#endregion
	}
}
