/*
 * Turns workflow runtime tracking records into ServiceControlInformation messages and hands each
 * built message to the callback given at construction. Each public On*Changed entry point picks a
 * private CreateFrom* builder. Activity records are filtered first. User records are dispatched by
 * the runtime type of their UserData, and a nested ActivityTrackingRecord is routed back through
 * the activity path. Every builder resolves the script through GetScript, using a workflow id read
 * from a WID annotation, and a null result means nothing is sent. The two static maps, filled once
 * in the static constructor, decide which service and addition statuses are reported.
 */
namespace NORRIRA.ServiceControl.Runtime.Tracking
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime.Tracking;

    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.Core.Utilities;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceControl;
    using NORRIRA.Domain.ServiceControl.Contract;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceControl.ComponentModel;

    #endregion

    /// <summary>
    /// The service control tracker.
    /// </summary>
    public class ServiceControlTracker : IServiceControlTracker
    {
        #region Fields

        /// <summary>
        /// The not applicable label.
        /// </summary>
        private const string NotApplicableLabel = "N/A";

        /// <summary>
        /// The action callback.
        /// </summary>
        private readonly Action<ServiceControlInformation> actionCallback;

        /// <summary>
        /// The script information resolver.
        /// </summary>
        private readonly Func<Identity, ServiceControlScriptInformation> scriptInformationResolver;

        /// <summary>
        /// The service status dictionary.
        /// </summary>
        private static readonly IDictionary<ServiceStatus, Cause> ServiceStatusDic;

        /// <summary>
        /// The addition status dictionary.
        /// </summary>
        private static readonly IDictionary<AdditionStatus, Cause> AdditionStatusDic;

        #endregion
        /// <summary>
        /// Initializes static members of the <see cref="ServiceControlTracker"/> class.
        /// </summary>
        static ServiceControlTracker()
        {    
            // Maps each service status to the Cause reported for it. Initialized and Fetched map
            // to None, so CreateFromServiceData sends nothing for them, and a status missing from
            // this map is dropped the same way. For example, Failed is reported as Terminate and
            // ExecuteProcess as Abort.
            ServiceStatusDic = new Dictionary<ServiceStatus, Cause> 
            {
                { ServiceStatus.Initialized, Cause.None }, 
                { ServiceStatus.Fetched, Cause.None },
                { ServiceStatus.Prepared, Cause.Abort },
                { ServiceStatus.AcquireProcessResource, Cause.Abort },
                { ServiceStatus.ExecuteProcess, Cause.Abort },
                { ServiceStatus.ProcessResult, Cause.Abort },
                { ServiceStatus.ReleaseProcessResource, Cause.Abort },
                { ServiceStatus.Succeeded, Cause.Complete },
                { ServiceStatus.Failed, Cause.Terminate }
            };

            // Only these three addition statuses are reported: Started becomes Start, Completed
            // becomes Complete and Error becomes Terminate. Any other status fails the lookup in
            // CreateFromAdditionData and yields no message.
            AdditionStatusDic = new Dictionary<AdditionStatus, Cause> 
            {
                { AdditionStatus.Started, Cause.Start },
                { AdditionStatus.Completed, Cause.Complete },
                { AdditionStatus.Error, Cause.Terminate }
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceControlTracker"/> class.
        /// </summary>
        /// <param name="actionCallback">The action callback.</param>
        /// <param name="scriptInformationResolver">The script information resolver.</param>
        public ServiceControlTracker(Action<ServiceControlInformation> actionCallback, Func<Identity, ServiceControlScriptInformation> scriptInformationResolver)
        {
            // Both delegates are needed later: every built message goes to actionCallback, and
            // every builder reaches scriptInformationResolver through GetScript.
            Enforce.ArgumentNotNull(actionCallback, "actionCallback");
            Enforce.ArgumentNotNull(scriptInformationResolver, "scriptInformationResolver");
            
            this.actionCallback = actionCallback;
            this.scriptInformationResolver = scriptInformationResolver;
        }

        /// <summary>
        /// The on activity changed.
        /// </summary>
        /// <param name="activityRecord">
        /// The activity record.
        /// </param>
        public void OnActivityChanged(ActivityTrackingRecord activityRecord)
        {
            // A record goes on only if it is Canceling or Compensating, or if its activity type is
            // WhileActivity or a subclass of UtilityActivity; all others return here. The subclass
            // test excludes UtilityActivity itself. A record that passes can still be dropped when
            // its execution status maps to Cause.None.
            if (activityRecord.ExecutionStatus != ActivityExecutionStatus.Canceling 
                && activityRecord.ExecutionStatus != ActivityExecutionStatus.Compensating 
                    && activityRecord.ActivityType != typeof(System.Workflow.Activities.WhileActivity) 
                        && !activityRecord.ActivityType.IsSubclassOf(typeof(UtilityActivity)))
            {
                return;
            }

            ServiceControlInformation serviceControlInformation = CreateFromActivityData(activityRecord);

            // Null means the execution status has no reported Cause, so the callback is skipped.
            if (serviceControlInformation == null)
            {
                return;
            }

            actionCallback(serviceControlInformation);
        }

        /// <summary>
        /// The on user changed.
        /// </summary>
        /// <param name="userRecord">
        /// The user record.
        /// </param>
        public void OnUserChanged(UserTrackingRecord userRecord)
        {
            // An activity record wrapped in UserData takes the activity path, filter included, so
            // it is reported the same way as a direct activity event.
            var activityTrackingRecord = userRecord.UserData as ActivityTrackingRecord;
            if (activityTrackingRecord != null)
            {
                OnActivityChanged(activityTrackingRecord);
                return;
            }

            // Null comes back when UserData is none of the handled payload types or its status is
            // not reported.
            ServiceControlInformation serviceControlInformation = CreateFromUserData(userRecord);

            if (serviceControlInformation != null)
            {
                actionCallback(serviceControlInformation);
            }
        }

        /// <summary>
        /// The on workflow changed.
        /// </summary>
        /// <param name="workflowRecord">
        /// The workflow record.
        /// </param>
        public void OnWorkflowChanged(WorkflowTrackingRecord workflowRecord)
        {
            ServiceControlInformation serviceControlInformation = CreateFromWorkflowData(workflowRecord);
            if (serviceControlInformation != null)
            {
                actionCallback(serviceControlInformation);
            }
        }

        /// <summary>
        /// The create from activity data.
        /// </summary>
        /// <param name="activityRecord">
        /// The activity record.
        /// </param>
        /// <returns>
        /// The <see cref="ServiceControlInformation"/>.
        /// </returns>
        private ServiceControlInformation CreateFromActivityData(ActivityTrackingRecord activityRecord)
        {
            // ToCause on the execution status is the only gate in this builder; a None result
            // yields no message.
            Cause action = activityRecord.ExecutionStatus.ToCause();
            if (action == Cause.None)
            {
                return null;
            }

            // The sender name is the activity type name cleaned by GetActivityName, and the
            // record's QualifiedName is kept as the second identifier.
            string activityName = GetActivityName(activityRecord.ActivityType.Name);
            Identity workflowId = GetWorkflowId(activityRecord);

            ServiceControlScriptInformation script = GetScript(workflowId);
            var sender = new ServiceControlSender(SenderType.Process, activityName, activityRecord.QualifiedName);
            var state = new Status(action);

            // The time is the record's EventDateTime converted to UTC, and the label here is
            // always the information-engine label.
            return new ServiceControlInformation(CreateUtcTime(activityRecord.EventDateTime), script, new Label(ServiceLabels.InformationEngine), sender, state);
        }

        /// <summary>
        /// Calls the resolver and does not return null. When the resolver returns null, an error is
        /// traced and a placeholder is returned instead, built from the machine name, empty lists,
        /// an empty string, the workflow id and Cause.None.
        /// </summary>
        private ServiceControlScriptInformation GetScript(Identity workflowId)
        {
            ServiceControlScriptInformation script = null;

            try
            {
                script = scriptInformationResolver(workflowId);
            }
            finally
            {
                // The check sits in finally, so it also runs when the resolver throws; in that
                // case the trace is still written and the exception still reaches the caller.
                if (script == null)
                {
                    Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Error, "The script information resolver returned null for '{0}'.", workflowId);
                    script = new ServiceControlScriptInformation(System.Environment.MachineName, new List<string>(), string.Empty, workflowId, Cause.None, new List<string>());
                }
            }

            return script;
        }

        /// <summary>
        /// The create from user data.
        /// </summary>
        /// <param name="userRecord">
        /// The user record.
        /// </param>
        /// <returns>
        /// The <see cref="ServiceControlInformation"/>.
        /// </returns>
        private ServiceControlInformation CreateFromUserData(UserTrackingRecord userRecord)
        {
            ServiceControlInformation serviceControlInformation = null;

            // The id is read for every user record, before the payload type is checked.
            Identity workflowId = GetWorkflowId(userRecord);

            var serviceEventArgs = userRecord.UserData as ServiceEventArgs;
            var progressReport = userRecord.UserData as ProgressReport;
            var additionEventArgs = userRecord.UserData as AdditionEventArgs;

            // The casts are tested in this order, so a payload that matches several handled types
            // is treated as service data first, then as a progress report.
            if (serviceEventArgs != null)
            {
                serviceControlInformation = CreateFromServiceData(workflowId, userRecord.QualifiedName, serviceEventArgs);
            }
            else if (progressReport != null)
            {
                // Progress reports take their sender name from the activity type and use
                // UserDataKey, not QualifiedName, as the second identifier.
                serviceControlInformation = CreateFromProgressData(workflowId, GetActivityName(userRecord.ActivityType.Name), userRecord.UserDataKey, progressReport);
            }
            else if (additionEventArgs != null)
            {
                serviceControlInformation = CreateFromAdditionData(workflowId, userRecord.QualifiedName, additionEventArgs);
            }

            return serviceControlInformation;
        }

        /// <summary>
        /// The create from service data.
        /// </summary>
        /// <param name="workflowId">
        /// The workflow id.
        /// </param>
        /// <param name="serviceEventArgs">
        /// The service event args.
        /// </param>
        /// <returns>
        /// The <see cref="ServiceControlInformation"/>.
        /// </returns>
        private ServiceControlInformation CreateFromServiceData(Identity workflowId, string qualifiedName, ServiceEventArgs serviceEventArgs)
        {
            ServiceControlInformation serviceControlInformation = null;

            // The script is resolved before the status is checked, so the resolver runs even for
            // events that end up dropped.
            ServiceControlScriptInformation script = GetScript(workflowId);
            Cause cause;

            // Progress events are tested first and always produce a progress message, whatever
            // their Status value.
            if (serviceEventArgs is ServiceProgressEventArgs)
            {
                var serviceProgressEventArgs = (ServiceProgressEventArgs)serviceEventArgs;
                var sender = new ServiceControlSender(SenderType.Process, serviceEventArgs.ServiceName, qualifiedName);
                var progress = new Progress(serviceProgressEventArgs.Progress.Text, serviceProgressEventArgs.Progress.IsContinuous, serviceProgressEventArgs.Progress.Percentage);

                serviceControlInformation = new ServiceControlInformation(serviceEventArgs.UtcTime, script, serviceEventArgs.ServiceProviderName, sender, progress);
            }
            else if (ServiceStatusDic.TryGetValue(serviceEventArgs.Status, out cause) && cause != Cause.None)
            {
                string summary;
                var sender = new ServiceControlSender(SenderType.Process, serviceEventArgs.ServiceName, qualifiedName);

                var serviceResultEventArgs = serviceEventArgs as ServiceResultEventArgs;
                // Only result events carry a summary; other reported statuses get an empty
                // summary.
                if (serviceResultEventArgs != null)
                {
                    summary = serviceResultEventArgs.Summary.ToString();
                }
                else
                {
                    summary = string.Empty;
                }

                var state = new Status(cause, summary);

                serviceControlInformation = new ServiceControlInformation(serviceEventArgs.UtcTime, script, serviceEventArgs.ServiceProviderName, sender, state);
            }

            // Null here means the event was not a progress event and its status was unmapped or
            // mapped to Cause.None.
            return serviceControlInformation;
        }

        /// <summary>
        /// The create from progress data.
        /// </summary>
        /// <param name="workflowId">
        /// The workflow id.
        /// </param>
        /// <param name="activityName">
        /// The activity name.
        /// </param>
        /// <param name="qualifiedName">
        /// The user data key.
        /// </param>
        /// <param name="progressReport">
        /// The progress report.
        /// </param>
        /// <returns>
        /// The <see cref="ServiceControlInformation"/>.
        /// </returns>
        private ServiceControlInformation CreateFromProgressData(Identity workflowId, string activityName, string qualifiedName, ProgressReport progressReport)
        {
            ServiceControlScriptInformation script = GetScript(workflowId);
            var sender = new ServiceControlSender(SenderType.Process, activityName, qualifiedName);
            var progress = new Progress(progressReport.Text, progressReport.IsContinuous, progressReport.Percentage);

            // Progress reports carry no event time, so the message is stamped with the current
            // time when it is built.
            return new ServiceControlInformation(UtcTime.Now, script, new Label(ServiceLabels.InformationEngine), sender, progress);
        }

        /// <summary>
        /// The create from addition data.
        /// </summary>
        /// <param name="workflowId">
        /// The workflow id.
        /// </param>
        /// <param name="qualifiedName">
        /// The qualified name.
        /// </param>
        /// <param name="additionEventArgs">
        /// The addition event args.
        /// </param>
        /// <returns>
        /// The <see cref="ServiceControlInformation"/>.
        /// </returns>
        private ServiceControlInformation CreateFromAdditionData(Identity workflowId, string qualifiedName, AdditionEventArgs additionEventArgs)
        {
            ServiceControlInformation serviceControlInformation = null;

            Cause cause;
            // Unlike CreateFromServiceData, this builder resolves the script only after the status
            // is known to be reported.
            if (AdditionStatusDic.TryGetValue(additionEventArgs.Status, out cause) && cause != Cause.None)
            {
                ServiceControlScriptInformation script = this.GetScript(workflowId);
                var sender = new ServiceControlSender(SenderType.Process, additionEventArgs.AdditionName, qualifiedName);
                var state = new Status(cause, additionEventArgs.DetailsMessage);

                // The label comes from the addition's provider name rather than the
                // information-engine label, and the time is the moment of building.
                serviceControlInformation = new ServiceControlInformation(UtcTime.Now, script, new Label(additionEventArgs.AdditionProviderName), sender, state);
            }

            return serviceControlInformation;
        }

        /// <summary>
        /// The create from workflow data.
        /// </summary>
        /// <param name="workflowRecord">
        /// The workflow record.
        /// </param>
        /// <returns>
        /// The <see cref="ServiceControlInformation"/>.
        /// </returns>
        private ServiceControlInformation CreateFromWorkflowData(WorkflowTrackingRecord workflowRecord)
        {
            // The mapping lives in TrackingWorkflowEventExtensions: for example, Created becomes
            // Create and Idle becomes None, which returns null below.
            Cause action = workflowRecord.TrackingWorkflowEvent.ToCause();

            if (action == Cause.None)
            {
                return null;
            }

            Identity workflowId = GetWorkflowId(workflowRecord);
            ServiceControlScriptInformation script = GetScript(workflowId);
            // Workflow-level messages use a Workflow sender with an empty name and qualified name.
            var sender = new ServiceControlSender(SenderType.Workflow, string.Empty, string.Empty);
            var state = new Status(action);

            return new ServiceControlInformation(CreateUtcTime(workflowRecord.EventDateTime), script, new Label(ServiceLabels.InformationEngine), sender, state);
        }

        /// <summary>
        /// The get activity name.
        /// </summary>
        /// <param name="activityName">
        /// The activity name.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        private static string GetActivityName(string activityName)
        {
            // Every occurrence of "Wf_" is removed, not just a prefix. For example, a type named
            // Wf_X becomes "X"; if X is a ServiceIdentity member, the value's Name() result
            // replaces it.
            activityName = activityName.Replace("Wf_", string.Empty);

            try
            {
                // Enum.Parse is case-sensitive and throws ArgumentException for an empty string or
                // a name that is not a member; that exception is caught, so the stripped name is
                // returned unchanged.
                ServiceIdentity serviceId = (ServiceIdentity)Enum.Parse(typeof(ServiceIdentity), activityName);
                activityName = serviceId.Name();
            }
            catch (ArgumentException)
            {
            }

            return activityName;
        }

        /// <summary>
        /// The get workflow id.
        /// </summary>
        /// <param name="record">
        /// The record.
        /// </param>
        /// <returns>
        /// The <see cref="Identity"/>.
        /// </returns>
        private static Identity GetWorkflowId(TrackingRecord record)
        {
            // Takes the first annotation that begins with WID, compared case-insensitively; when
            // there is none, Identity.Empty is returned.
            string guidValueAnnotationValue = record.Annotations.Find(s => s.StartsWith("WID", StringComparison.OrdinalIgnoreCase));
            if (!string.IsNullOrEmpty(guidValueAnnotationValue))
            {
                // Removing WID leaves the GUID text, so "WID" followed by a GUID string yields
                // that GUID; Guid.Parse throws FormatException if the rest is not a valid GUID.
                Guid guidValue = Guid.Parse(guidValueAnnotationValue.Replace("WID", string.Empty));
                return new Identity(guidValue);
            }

            return NORRIRA.IdentityRepository.Identity.Empty;
        }

        /// <summary>
        /// The create utc time.
        /// </summary>
        /// <param name="dateTime">
        /// The date time.
        /// </param>
        /// <returns>
        /// The <see cref="UtcTime"/>.
        /// </returns>
        private static UtcTime CreateUtcTime(DateTime dateTime)
        {
            // ToUniversalTime treats a value of Unspecified kind as local time and leaves a Utc
            // value unchanged. The result is paired with the local zone from TimeZoneInfoProvider.
            return new UtcTime(dateTime.ToUniversalTime(), TimeZoneInfoProvider.Current.Local);
        }
    }
}
