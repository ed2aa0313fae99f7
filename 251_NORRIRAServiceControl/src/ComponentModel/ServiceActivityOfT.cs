using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification;
using NORRIRA.ServiceControl.Conditions;
using NORRIRA.ServiceControl.Properties;
using NORRIRA.ServiceControl.Runtime;

namespace NORRIRA.ServiceControl.ComponentModel
{
    /// <summary>
    /// Base class for activities that can run services.
    /// </summary>
    /// <typeparam name="TService">Type of the service that will be executed.</typeparam>
    public abstract class ServiceActivity<TService> : ServiceActivity
        where TService : IService
    {
        private bool abortAsError;

        protected ServiceActivity()
            : base(typeof(TService))
        {
        }

        /// <summary>
        /// Determines if service fail should force workflow chain abort as internal exception or rollback and report aborted state. False by default.
        /// </summary>
        /// <remarks>
        /// For backward compatibility, this property is not available in XOML.
        /// </remarks>
        [Browsable(false)]
        public bool AbortAsError
        {
            get { return this.abortAsError; }
            set { this.abortAsError = value; }
        }

        /// <summary>
        /// Called when activity is about to execute.
        /// </summary>
        /// <param name="executionContext">An object that defines the context in which the activity executes in a workflow.
        /// </param>
        /// <returns> An ActivityExecutionStatus that represents the status of the activity after  execution. 
        /// 
        /// </returns>
        protected override ActivityExecutionStatus OnExecute(ActivityExecutionContext executionContext, ITaskRunner taskRunner, string queueName)
        {
            return Run(executionContext, ServiceIdentity, service =>
            {
                IServiceSettingsSet settingsSet = this.ServiceSettingsSet;
                IServiceSettingsSet serviceSettings;

                if (settingsSet != null && !settingsSet.IsTemporarySet && !DistributionMode &&
                    service.Settings != null && service.Settings.TryGetSet(settingsSet.Identity, out serviceSettings))
                {
                    settingsSet = serviceSettings;
                }

                String executerLabel = settingsSet != null ? settingsSet.ExecuterLabel : String.Empty;

                CompensationTracker<ServiceIdentity> tracker = executionContext.GetServiceOrThrow<CompensationTracker<ServiceIdentity>>();
                tracker.ExecutingService(ServiceIdentity, CompensateServiceIdentity, ServiceProviderLabel, executerLabel);

                // run the service in the generic task runner.
                taskRunner.Add(new ServiceRunnerTask(queueName, WorkflowEnvironment.WorkflowInstanceId, service, settingsSet));
                taskRunner.Start(queueName);

                // start waiting for the service to complete.
                return ActivityExecutionStatus.Executing;
            });
        }

        /// <summary>
        /// The terminate method is called when another activity has thrown an unhandled exception, and the runtime  begins canceling 
        ///             all the activities in the workflow. 
        /// </summary>
        /// <param name="executionContext">An object that defines the context in which the activity executes in a workflowA</param>
        /// <returns>
        /// An System.Workflow.ComponentModel.ActivityExecutionStatus that represents the status of the activity after execution. 
        /// </returns>
        protected override ActivityExecutionStatus Cancel(ActivityExecutionContext executionContext)
        {
            ITaskRunner taskRunner = executionContext.GetService<ITaskRunner>();
            if (taskRunner == null)
            {
                return ActivityExecutionStatus.Faulting;
            }

            TerminateCause cause = TerminateActivityHelper.GetCause(UserData, TerminateCause.User);

            string queueName = GetQueueName(WorkflowEnvironment.WorkflowInstanceId);
            taskRunner.Stop(queueName, cause);

            return ActivityExecutionStatus.Canceling;
        }

        /// <summary>
        ///  This is called when a queue item is available (null is also a valid event).
        /// </summary>
        protected override void OnItemAvailable(object sender, QueueEventArgs queueEventArgs, object item)
        {
            ActivityExecutionContext executionContext = (ActivityExecutionContext)sender;

            ServiceResultEventArgs result = item as ServiceResultEventArgs;
            ServiceProgressEventArgs progress = item as ServiceProgressEventArgs;

            TerminateCause terminateCause = TerminateCause.NotSet;

            Boolean handled = false;

            if (result != null)
            {
                this.ActivityResult = (ServiceControlActivityResult)result.Status;

                if (result.Status == ServiceStatus.CompletedSuccessfully)
                {
                    executionContext.TrackData("Result", result);

                    handled = true;
                }
                else if (result.Status == ServiceStatus.CanceledDueFailedValidation || result.Status == ServiceStatus.Completed)
                {
                    HandleError(executionContext, queueEventArgs, result);

                    if (result.Status == ServiceStatus.CanceledDueFailedValidation)
                    {
                        return;
                    }
                }
                else if (result.Status.IsStopped())
                {
                    executionContext.TrackData("Result", result);

                    handled = true;
                }
                else
                {
                    Tracer.Write(TraceEventType.Warning, "Result execution status {0} is not valid.", result.Status);
                }
            }
            else if (progress != null)
            {
                executionContext.TrackData("NotificationService", progress);
            }
            else if (item is TimeSpan) 
            {
                HandleRetryTimer(executionContext, queueEventArgs);
            }
            else if (item is TerminateCause)
            {
                terminateCause = (TerminateCause)item;
            }

            if (terminateCause != TerminateCause.NotSet 
                && terminateCause != TerminateCause.User)
            {
                handled = true;
            }

            if (!handled)
            {
                return;
            }
            
            WorkflowQueuingService workflowQueueService = executionContext.GetService<WorkflowQueuingService>();
            ITaskRunner runner = executionContext.GetService<ITaskRunner>();

            Cleanup(queueEventArgs.QueueName.ToString(), workflowQueueService, runner);
            executionContext.CloseActivity();

        }

        /// <summary>
        /// Executes a service withing chain of responsibility.
        /// </summary>
        /// <param name="executionContext"></param>
        /// <param name="identity"></param>
        /// <param name="handler"></param>
        protected ActivityExecutionStatus Run(ActivityExecutionContext executionContext, ServiceIdentity identity,Func<IService, ActivityExecutionStatus> handler)
        {
            IServiceProviderManager manager = executionContext.GetService<IServiceProviderManager>();

            if (manager == null)
            {
                throw new InvalidOperationException(SR.ExecutingServicesMisconfigured);
            }

            NORRIRA.Domain.ServiceModel.IServiceProvider provider = manager.GetServiceProvider(new Label(ServiceProviderLabel));

            if (provider == null)
            {
                throw new InvalidOperationException(SR.ServiceActivityNoProvider);
            }

            IService service = provider.GetService(identity).FirstOrDefault();

            if (service == null)
            {
                throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture, Properties.Resources.StringServiceActivityNoService, identity));
            }

            return handler(service);
        }

        private void HandleError(ActivityExecutionContext context, QueueEventArgs queueEventArgs, ServiceResultEventArgs result)
        {
            context.TrackData("Result", result);

            // Fill userdata in Terminate activity.
            FailureAction.UserData[typeof(Exception)] = new ServiceExecutionFailureException(result.Summary);
            FailureAction.UserData[typeof(QueueEventArgs)] = queueEventArgs;

            ITaskRunner taskRunner = context.GetService<ITaskRunner>();

            taskRunner.Remove(queueEventArgs.QueueName.ToString());

            //  ...if retry policy denies retry...
            // close activity...
            if (EvaluateFailureAction(context))
            {
                context.CloseActivity();

                WorkflowQueuingService queueService = context.GetService<WorkflowQueuingService>();
                Cleanup(queueEventArgs.QueueName.ToString(), queueService, taskRunner);
            }
        }

        private void HandleRetryTimer(ActivityExecutionContext context, QueueEventArgs queueEventArgs)
        {
            // Fill userdata in Terminate activity.
            FailureAction.UserData[typeof(QueueEventArgs)] = queueEventArgs;

            if (EvaluateFailureAction(context))
            {
                // ...otherwise clean up and re-execute ServiceActivity
                WorkflowQueuingService queueService = context.GetService<WorkflowQueuingService>();
                ITaskRunner taskRunner = context.GetService<ITaskRunner>();

                Cleanup(queueEventArgs.QueueName.ToString(), queueService, taskRunner);

                Execute(context);
            }
        }
    }
}
