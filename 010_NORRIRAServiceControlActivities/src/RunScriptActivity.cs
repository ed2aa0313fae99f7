/*
 * Defines a workflow activity that runs a script file through the service control and waits for it
 * to end. OnExecute starts a ScriptRunnerTask on the activity's queue and leaves the activity
 * open. The task's tracking records come back through the queue into OnItemAvailable, which
 * forwards them, closes the activity on completion, and on termination lets FailureAction either
 * fail the activity or run it again. Cancel stops the same queue. ScriptFileName is stored
 * relative to the scripts folder where possible and resolved to a full path on read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.Activities;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using System.Windows.Forms.Design;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceControl.Activities.Properties;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Runtime;

namespace NORRIRA.ServiceControl.Activities
{
	[ToolboxBitmap(typeof(SequenceActivity), "Resources.Sequence.png")]
	[ActivityValidator(typeof(RunScriptActivityValidator))]
	public class RunScriptActivity : UtilityActivity
	{
		public const string ScriptFileNamePropertyName = "ScriptFileName";
		public const string PreviousScriptFileNamePropertyName = "PreviousScriptFileName";

		#region Properties

		public override Name DisplayName
		{
			get
			{
				var displayName = new Name("StringRunScriptActivityDisplayName");
				return displayName;
			}
		}

		public override string DisplayDescription
		{
			get
			{
				// Shows only the file name part of the resolved path, without its folder.
				return Path.GetFileName(ScriptFileName);
			}
		}

		/// <summary>
		/// Gets and sets the file name value used by the Script File Name property editor.
		/// </summary>
		[LocalizedDisplayName("StringScriptFileNameDisplayName", typeof(Resources))]
		[LocalizedDescription("StringScriptFileNameDescription", typeof(Resources))]
		[Editor(typeof(FileNameEditor), typeof(UITypeEditor))]
		[LocalizedCategory("StringServiceActivityServiceCategory", typeof(Resources))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string ScriptFileName
		{
			get
			{
				// Stored values may be relative; empty and rooted values come back unchanged,
				// while a relative one is joined to the scripts folder, so a.xml with scripts
				// folder C:\Scripts reads as C:\Scripts\a.xml.
				var fileName = (string)GetValue(ScriptFileNameProperty);

				if (string.IsNullOrEmpty(fileName))
					return fileName;

				if (Path.IsPathRooted(fileName))
					return fileName;

				return Path.Combine(FileLocator.Instance.ScriptsPath, fileName);
			}

			set
			{
				var fileName = value;

				// A rooted path is made relative when its folder is a prefix of the scripts
				// folder: C:\Scripts\a.xml with scripts folder C:\Scripts becomes \a.xml after the
				// replace and a.xml after trimming separators, and the getter later joins it to
				// the current scripts folder.
				if (!string.IsNullOrEmpty(fileName) && Path.IsPathRooted(fileName) &&
					FileLocator.Instance.ScriptsPath.StartsWith(Path.GetDirectoryName(fileName), StringComparison.OrdinalIgnoreCase))
				{
					fileName = fileName.Replace(FileLocator.Instance.ScriptsPath, string.Empty).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
				}

				SetValue(ScriptFileNameProperty, fileName);
				OnPropertyChanged("ScriptFileName");
			}
		}

        /// <summary>
        /// Hidden from the property grid and not serialized; the validator writes it to remember
        /// which file it last ran script validation on.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public String PreviousScriptFileName
        {
            get
            {
                return (String)GetValue(PreviousScriptFileNameProperty);
            }

            set
            {
                SetValue(PreviousScriptFileNameProperty, value);
            }
        }

		#endregion

		#region Methods

		protected override ActivityExecutionStatus OnExecute(ActivityExecutionContext executionContext, ITaskRunner taskRunner, string queueName)
		{
			var serviceControl = executionContext.GetService<IServiceControl>();

			var runnerTask = new ScriptRunnerTask(queueName, WorkflowEnvironment.WorkflowInstanceId, serviceControl, ScriptFileName);
			taskRunner.Add(runnerTask);
			taskRunner.Start(queueName);

			// Executing keeps the activity open; it is closed later from OnItemAvailable once the
			// script's workflow completes, or fails and the failure action ends it.
			return ActivityExecutionStatus.Executing;
		}

		protected override ActivityExecutionStatus Cancel(ActivityExecutionContext executionContext)
		{
			var taskRunner = executionContext.GetService<ITaskRunner>();

			// Without a task runner nothing can be stopped, so the activity reports Faulting
			// instead of Canceling.
			if (taskRunner == null)
				return (ActivityExecutionStatus.Faulting);

			var cause = TerminateCause.None;

			// A terminate cause may have been placed in UserData under the TerminateCause type;
			// otherwise None is passed to Stop.
			if (UserData.Contains(typeof(TerminateCause)))
			{
				cause = (TerminateCause)UserData[typeof(TerminateCause)];
			}

			var queueName = GetQueueName(WorkflowEnvironment.WorkflowInstanceId);
			taskRunner.Stop(queueName, cause);

			return ActivityExecutionStatus.Canceling;
		}

		protected override void OnItemAvailable(object sender, QueueEventArgs queueEventArgs, object item)
		{
			var executionContext = sender as ActivityExecutionContext;
			var queuingService = executionContext.GetService<WorkflowQueuingService>();
			var taskRunner = executionContext.GetService<ITaskRunner>();

			// Items come from the ScriptRunnerTask's tracker callbacks; each is one of three
			// distinct tracking record types, so at most one of these casts succeeds.
			var flowTrackingRecord = item as System.Workflow.Runtime.Tracking.UserTrackingRecord;
			var activityTrackingRecord = item as System.Workflow.Runtime.Tracking.ActivityTrackingRecord;
			var workflowTrackingRecord = item as System.Workflow.Runtime.Tracking.WorkflowTrackingRecord;
			var completed = false;

			if (workflowTrackingRecord != null)
			{
				switch (workflowTrackingRecord.TrackingWorkflowEvent)
				{
					case System.Workflow.Runtime.Tracking.TrackingWorkflowEvent.Completed:
					{
						completed = true;
						ActivityResult = ServiceControlActivityResult.Succeeded;
						break;
					}

					case System.Workflow.Runtime.Tracking.TrackingWorkflowEvent.Terminated:
					case System.Workflow.Runtime.Tracking.TrackingWorkflowEvent.Aborted:
					{
						// On termination or abort the queue and task are cleaned up first, whether
						// the activity then fails or is executed again.
						Cleanup(queueEventArgs.QueueName.ToString(), queuingService, taskRunner);

						var workflowTerminationException = workflowTrackingRecord.EventArgs as System.Workflow.Runtime.Tracking.TrackingWorkflowExceptionEventArgs;
						var workflowTerminationDetails = workflowTrackingRecord.EventArgs as System.Workflow.Runtime.Tracking.TrackingWorkflowTerminatedEventArgs;
						// The inner exception comes from whichever of the two event argument types
						// the record carries, or is null; it is wrapped with the event name and
						// left in FailureAction.UserData for the failure action to read.
						var exceptionFromEventArgs = workflowTerminationException != null ? workflowTerminationException.Exception : workflowTerminationDetails != null ? workflowTerminationDetails.Exception : null;

						FailureAction.UserData[typeof(Exception)] = new
						ServiceExecutionFailureException(workflowTrackingRecord.TrackingWorkflowEvent.ToString(), exceptionFromEventArgs);

						// A true result ends the activity as Failed; false calls Execute again on
						// the same context, so the script is run once more.
						if (FailureAction.Evaluate(this, executionContext))
						{
							ActivityResult = ServiceControlActivityResult.Failed;
							executionContext.CloseActivity();
						}
						else
						{
							this.Execute(executionContext);
						}

						break;
					}
				}
			}

			// User and activity records are passed on as tracking data of this activity, so the
			// script's progress appears in this workflow's tracking.
			if (flowTrackingRecord != null)
				executionContext.TrackData(flowTrackingRecord.UserDataKey, flowTrackingRecord.UserData);

			if (activityTrackingRecord != null)
				executionContext.TrackData("ActivityTrackingRecord", activityTrackingRecord);

			if (completed)
			{
				Cleanup(queueEventArgs.QueueName.ToString(), queuingService, taskRunner);
				executionContext.CloseActivity();
			}
		}

		protected override Domain.ServiceControl.ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
		{
			var activityItem = new ActivityItem<RunScriptActivity>((string)(Term)DisplayName, "Resource does not exist or cannot be opened.", filters, categories, labels);
			return activityItem;
		}

		protected override IEnumerable<string> OnGetCategories()
		{
			var categories = new List<string> { Resources.StringFlowControlCategoryName };
			return categories;
		}

		#endregion

		#region Standard Properties 

		public static DependencyProperty ScriptFileNameProperty;
		public static DependencyProperty PreviousScriptFileNameProperty;

		#endregion

		#region Constructors

		static RunScriptActivity()
		{
			// Metadata properties in Windows Workflow are fixed at design time and cannot change
			// while an instance runs, unlike PreviousScriptFileName, which is registered as
			// ordinary instance data.
			ScriptFileNameProperty = DependencyProperty.Register("ScriptFileName", typeof(string), typeof(RunScriptActivity),
                                                                        new PropertyMetadata(DependencyPropertyOptions.Metadata));

            PreviousScriptFileNameProperty = DependencyProperty.Register("PreviousScriptFileName", typeof(string), typeof(RunScriptActivity));
		}

		public RunScriptActivity()
		{
		}
		
		#endregion
    }
}
