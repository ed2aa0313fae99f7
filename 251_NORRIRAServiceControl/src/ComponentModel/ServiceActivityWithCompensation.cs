using System;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceControl.Conditions;
using NORRIRA.ServiceControl.Properties;
using NORRIRA.ServiceControl.Runtime;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.ServiceControl.ComponentModel
{
    /// <summary>
    /// Base class for activities that can run services and provides compensation for services that have Compensate method implemented.
    /// </summary>
    /// <typeparam name="TService">Type of the service that will be executed.</typeparam>
    public abstract class ServiceActivityWithCompensation<TService> : ServiceActivity<TService>, ICompensatableActivity
        where TService : IService
    {
        private String executerLabel;
        private readonly CompensationMode compensationMode;


        /// <summary>
        /// Initializes new instance of <see cref="ServiceActivityWithCompensation{TService}"/>.
        /// </summary>
        /// <param name="compensateServiceIdentity">Service identity that will be used for service Compensation.</param>
        /// <param name="compensationMode">Specifies how compensation of <see cref="ServiceActivityWithCompensation{TService}"/> will be executed.</param>
        protected ServiceActivityWithCompensation(ServiceIdentity compensateServiceIdentity,CompensationMode compensationMode)
        {
            this.CompensateServiceIdentity = compensateServiceIdentity;
            this.compensationMode = compensationMode;
        }
        
        #region ICompensatableActivity Members

        /// <summary>
        /// This method is called by the runtime if this activity or an ancestor activity has to compensate.
        /// This method mirrors the Execute method in all respects.
        /// </summary>
        /// <param name="executionContext">An object that defines the context in which the activity compensation executes in a workflow.</param>
        /// <returns>
        /// An ActivityExecutionStatus that represents the status of the activity after the compensation execution. 
        /// </returns>
        public ActivityExecutionStatus Compensate(ActivityExecutionContext executionContext)
        {
            return DoCompensate(executionContext, OnCompensate);
        }

        #endregion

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
            // We are storing executer label since service compensation requires it.
            // Executer label is stored instead of whole settings set to avoid size complications.
            if (ServiceSettingsSet != null)
            {
                this.executerLabel = ServiceSettingsSet.ExecuterLabel;
            }

            return base.OnExecute(executionContext, taskRunner, queueName);
        }

        /// <summary>
        /// Called to compensate service activity.
        /// </summary>
        /// <param name="executionContext">An object that defines the context in which the activity compensation executes in a workflow.</param>
        /// <param name="taskRunner">Instance of task runner that should be used for this activity.</param>
        /// <param name="queueName">Queue name unique for this activity.</param>
        /// <returns></returns>
        protected virtual ActivityExecutionStatus OnCompensate(ActivityExecutionContext executionContext, ITaskRunner taskRunner, String queueName)
        {
            if (CompensateServiceIdentity == ServiceIdentity.Empty)
            {
                // Compensation was not configured so no compensation will be executed.
                return ActivityExecutionStatus.Closed;
            }

            TerminateCause cause = TerminateActivityHelper.GetCause(UserData, TerminateCause.User);

            // If application or provider is stopped, no compensation is executed.
            if (cause == TerminateCause.ApplicationRestart
                || cause == TerminateCause.ServiceProviderRestart)
            {
                return ActivityExecutionStatus.Closed;
            }

            CompensationTracker<ServiceIdentity> tracker = executionContext.GetServiceOrThrow<CompensationTracker<ServiceIdentity>>();
            
            if (this.compensationMode == CompensationMode.CompensateIfCompensationIsNotExecutedSinceLastExecution
                && tracker.IsCompensatedSinceLastExecution(CompensateServiceIdentity, ServiceProviderLabel, this.executerLabel))
            {
                return ActivityExecutionStatus.Closed;
            }

            tracker.ExecutingCompensation(CompensateServiceIdentity, ServiceProviderLabel, this.executerLabel);
            
            return Run(executionContext, CompensateServiceIdentity, service =>
            {
                if (!CanCompensate(service, out var setting))
                    return ActivityExecutionStatus.Closed;

                if (setting != null ? !service.CanStart(setting).IsValid : !service.CanStart().IsValid)
                    return ActivityExecutionStatus.Closed;

                // Run the service in the generic task executer.
                taskRunner.Add(new ServiceRunnerTask(queueName, WorkflowEnvironment.WorkflowInstanceId, service, setting));
                taskRunner.Start(queueName);
                return ActivityExecutionStatus.Compensating;
            });
        }

        private bool CanCompensate(IService service, out IServiceSettingsSet compsensateSettings)
        {
            var canCompensate = false;
            compsensateSettings = null;

            // For multi-session services compensation can't be run.
            if (service.IsMultisession)
            {
                return false;
            }

            // Services without visible properties are compensated without settings.
            if (!service.Settings.HasVisibleProperties)
            {
                return true;
            }

            if (service.Settings.HasOnlyExecuterLabel)
            {
                canCompensate = true;

                var tSetting = service.Settings.CreateSet();
                if (tSetting is ServiceSettings sSettings)
                {
                    sSettings.ExecuterLabel = this.executerLabel;
                    compsensateSettings = sSettings;
                }
                if (tSetting is BaseServiceSettingsParameters tParams)
                {
                    tParams.ExecuterLabel = this.executerLabel;
                    compsensateSettings = tParams;
                }
            }

            return canCompensate;
        }
    }
}
