/*
 * Runs one addition of type TAddition on the labelled service provider as a queued task, then
 * closes the activity from the results that come back. OnExecute and OnCompensate both go through
 * Run, which finds the provider and its first TAddition. Each hands a subclass-supplied handler to
 * ITaskRunner under the queue name and returns while the task runs. Results arrive as queue items
 * in OnItemAvailable, which tracks progress, sets ActivityResult, consults the failure action and
 * clears the queue before closing. Cancel stops the queue named for the workflow instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.Runtime;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.Properties;
using NORRIRA.ServiceControl.Runtime;

namespace NORRIRA.ServiceControl.ComponentModel
{
	public abstract class AdditionActivity<TAddition> : AdditionActivity, ICompensatableActivity where TAddition : IAddition
	{
		internal override Type AdditionType
		{
			get
			{
				return typeof(TAddition);
			}
		}

		public ActivityExecutionStatus Compensate(ActivityExecutionContext executionContext)
		{
			// Compensation goes through the base DoCompensate, which is given OnCompensate to
			// queue the compensation task.
			return DoCompensate(executionContext, new Func<ActivityExecutionContext, ITaskRunner, string, ActivityExecutionStatus>(OnCompensate));
		}

		public override Name DisplayName
		{
			get
			{
				Name name = new Name();
				object displayNameAttribute = TypeDescriptor.GetAttributes(typeof(TAddition))[typeof(DisplayNameAttribute)] as DisplayNameAttribute;
				// When TAddition has no DisplayNameAttribute an empty Name is returned, so the
				// text always comes from the addition type and never from this activity.
				if (displayNameAttribute != null)
				{
					name = new Name(((DisplayNameAttribute)displayNameAttribute).DisplayName);
				}
				return name;
			}
		}

		protected abstract Func<bool> OnGetExecuteHandler(TAddition addition);

		protected abstract bool OnCheckReboot(TAddition addition);

		protected override ActivityExecutionStatus OnExecute(ActivityExecutionContext executionContext, ITaskRunner taskRunner, string queueName)
		{
			ActivityExecutionStatus result;
			// Started is tracked here before the task is queued; Completed or Error is tracked
			// later in OnItemAvailable.
			executionContext.TrackData(executionContext.Activity.Name, new AdditionEventArgs(ServiceProviderLabel, (string)DisplayName, executionContext.Activity.Name, AdditionStatus.Started));
			executionContext.TrackData(executionContext.Activity.Name, new ProgressReport(Resources.StringAdditionActivityPerformingControlFfunction));
			result = Run(executionContext, delegate(TAddition addition, string recurringIdentity)
			{
				Func<bool> executeHandler = OnGetExecuteHandler(addition);
				bool rebootRequired = OnCheckReboot(addition);
				// The task carries the reboot flag and the provider's recurring identity; its
				// outcome comes back on queueName as an item handled by OnItemAvailable.
				taskRunner.Add(new AdditionRunnerTask(queueName, WorkflowEnvironment.WorkflowInstanceId, executeHandler, recurringIdentity, rebootRequired));
				taskRunner.Start(queueName);
				// Executing keeps the activity open until OnItemAvailable closes it.
				return ActivityExecutionStatus.Executing;
			});
			return result;
		}

		protected override ActivityExecutionStatus Cancel(ActivityExecutionContext executionContext)
		{
			ITaskRunner taskRunner = executionContext.GetService<ITaskRunner>();
			// Without a task runner there is no queue to stop, so the activity faults instead of
			// canceling.
			if (taskRunner == null)
			{
				return ActivityExecutionStatus.Faulting;
			}
			// The stop cause comes from UserData and is User when none was stored.
			TerminateCause cause = TerminateActivityHelper.GetCause(UserData, TerminateCause.User);
			string queueName = GetQueueName(WorkflowEnvironment.WorkflowInstanceId);
			taskRunner.Stop(queueName, cause);
			// Canceling leaves the closing to the queue item that the stopped task produces.
			return ActivityExecutionStatus.Canceling;
		}

		protected ActivityExecutionStatus OnCompensate(ActivityExecutionContext executionContext, ITaskRunner taskRunner, string queueName)
		{
			TerminateCause cause = TerminateActivityHelper.GetCause(UserData, TerminateCause.User);
			// After a provider restart nothing is compensated and the activity closes at once.
			if (cause == TerminateCause.ServiceProviderRestart)
			{
				return ActivityExecutionStatus.Closed;
			}
			return Run(executionContext, delegate(TAddition addition, string recurringIdentity)
			{
				Func<bool> compensationHandler = OnGetCompensationHandler(addition);
				bool rebootRequired = OnCheckReboot(addition);
				// The default OnGetCompensationHandler returns null, so compensation closes
				// immediately without queuing a task unless a subclass overrides it.
				if (compensationHandler != null)
				{
					taskRunner.Add(new AdditionRunnerTask(queueName, WorkflowEnvironment.WorkflowInstanceId, compensationHandler, recurringIdentity, rebootRequired));
					taskRunner.Start(queueName);
					return ActivityExecutionStatus.Compensating;
				}
				return ActivityExecutionStatus.Closed;
			});
		}

		protected virtual Func<bool> OnGetCompensationHandler(TAddition addition)
		{
			return null;
		}

		protected override void OnItemAvailable(object sender, QueueEventArgs queueEventArgs, object item)
		{
			ActivityExecutionContext executionContext = (ActivityExecutionContext)sender;
			WorkflowQueuingService queuingService = executionContext.GetService<WorkflowQueuingService>();
			ITaskRunner taskRunner = executionContext.GetService<ITaskRunner>();
			// Items are handled by runtime type. A bool is the task outcome, and a TimeSpan
			// triggers the failure action and a rerun. A non-empty string is progress text, and a
			// TerminateCause or an OperationCanceledException ends the activity. Any other
			// exception is rethrown wrapped, and anything else is ignored.
			if (item is bool)
			{
				bool successful = (bool)item;
				if (successful)
				{
					executionContext.TrackData(executionContext.Activity.Name, new ProgressReport(Resources.StringAdditionActivityControlFunctionCompletedSuccess));
					executionContext.TrackData(executionContext.Activity.Name, new AdditionEventArgs(ServiceProviderLabel, (string)DisplayName, executionContext.Activity.Name, AdditionStatus.Completed));
					ActivityResult = ServiceControlActivityResult.Succeeded;
				}
				else
				{
					executionContext.TrackData(executionContext.Activity.Name, new ProgressReport(Resources.StringAdditionActivityControlFunctionCompletedError));
					executionContext.TrackData(executionContext.Activity.Name, new AdditionEventArgs(ServiceProviderLabel, (string)DisplayName, executionContext.Activity.Name, AdditionStatus.Error));
					ActivityResult = ServiceControlActivityResult.Failed;
				}
				// The failure action reads the exception and the queue arguments from UserData.
				// Both are stored even on success, before the task is removed from the runner.
				FailureAction.UserData[typeof(Exception)] = new AdditionExecutionFailureException();
				FailureAction.UserData[typeof(QueueEventArgs)] = queueEventArgs;
				taskRunner.Remove(queueEventArgs.QueueName.ToString());
				// A failed outcome closes the activity only when EvaluateFailureAction returns
				// true; otherwise the activity stays open and the queue is not cleaned up here.
				if (successful || EvaluateFailureAction(executionContext))
				{
					Cleanup(queueEventArgs.QueueName.ToString(), queuingService, taskRunner);
					executionContext.CloseActivity();
				}
			}
			else if (item is TimeSpan)
			{
				FailureAction.UserData[typeof(Exception)] = new AdditionExecutionFailureException();
				FailureAction.UserData[typeof(QueueEventArgs)] = queueEventArgs;
				// If the failure action agrees, the whole activity executes again and queues a new
				// task by the same path as OnExecute.
				if (EvaluateFailureAction(executionContext))
				{
					Execute(executionContext);
				}
			}
			else
			{
				string reason = item as string;
				// An empty string falls through to the checks below, matches none of them and is
				// ignored.
				if (!string.IsNullOrEmpty(reason))
				{
					executionContext.TrackData(executionContext.Activity.Name, new ProgressReport(reason));
				}
				else if (item is TerminateCause)
				{
					TerminateCause cause = (TerminateCause)item;
					// A zero cause leaves the activity open. Any other value is cast directly to
					// ServiceControlActivityResult, so the cast relies on the two enums sharing
					// numeric values.
					if (cause != 0)
					{
						Cleanup(queueEventArgs.QueueName.ToString(), queuingService, taskRunner);
						ActivityResult = (ServiceControlActivityResult)cause;
						executionContext.CloseActivity();
					}
				}
				else
				{
					OperationCanceledException exception = item as OperationCanceledException;
					if (exception != null)
					{
						// A cancellation reports the cause stored in UserData, or User if none was
						// stored, not anything carried by the item.
						TerminateCause cause2 = TerminateActivityHelper.GetCause(UserData, TerminateCause.User);
						Cleanup(queueEventArgs.QueueName.ToString(), queuingService, taskRunner);
						ActivityResult = (ServiceControlActivityResult)cause2;
						executionContext.CloseActivity();
					}
					else
					{
						Exception exception2 = item as Exception;
						if (exception2 != null)
						{
							// Any other exception leaves the handler wrapped with a failure
							// message, with the original kept as the inner exception.
							throw new AdditionExecutionFailureException(Resources.StringAdditionActivityControlFunctionCompletedFailure, exception2);
						}
					}
				}
			}
		}

		private ActivityExecutionStatus Run(ActivityExecutionContext executionContext, Func<TAddition, string, ActivityExecutionStatus> handler)
		{
			IServiceProviderManager providerManager = executionContext.GetService<IServiceProviderManager>();
			// Without a manager or a provider this throws, so both execution and compensation fail
			// outright instead of closing.
			if (providerManager == null)
			{
				throw new InvalidOperationException();
			}
			NORRIRA.Domain.ServiceModel.IServiceProvider serviceProvider = providerManager.GetServiceProvider(new Label(ServiceProviderLabel));
			if (serviceProvider == null)
			{
				throw new InvalidOperationException();
			}
			// Only the first addition of type TAddition is used. If the provider has none,
			// FirstOrDefault yields default(TAddition), which is null for reference types, and
			// that value reaches the handler.
			TAddition addition = (TAddition)((IEnumerable<IAddition>)serviceProvider.GetAddition(typeof(TAddition))).FirstOrDefault();
			return handler(addition, serviceProvider.ProviderDescriptor.RecurringIdentity);
		}
	}
}
