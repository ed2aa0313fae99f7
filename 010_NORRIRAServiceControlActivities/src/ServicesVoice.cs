/*
 * Defines workflow activities, snippets and validators for voice, video and VoIP call steps in the
 * service-control designer. Each snippet returns a fixed sequence of child activities and a single
 * category name. Each activity is tied to a service type through its generic base class, and the
 * compensating ones also name the hang-up service used to undo them. Every class builds its
 * designer item by passing its own type to the generic CreateActivityItem helper. The validators
 * run the base checks first and then add their own errors, and VoiceQualityActivity steps in on
 * service results before the base handler sees them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Conditions;
using NORRIRA.ServiceControl.Runtime;
using NORRIRA.ServiceControl.Activities.Properties;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services;

namespace  NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// Snippet that answers a call and then waits up to ten seconds. The wait ends early if a
    /// missed-call or terminated-call notification arrives.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesVoiceSeq.png")]
    public class VoiceAnswerSnippet : SnippetActivity
    {
        /// <summary>
        /// The list belongs to the instance. OnGetCompositeActivities adds to it rather than
        /// replacing it, and returns the list itself instead of a copy.
        /// </summary>
        private List<Activity> m_activities = new List<Activity>();

        #region ISnippet

        protected override IEnumerable<Activity> OnGetCompositeActivities(Action<ICollection> identificationHandler)
        {
            // The answer step goes first, so the wait that follows only starts once the call has
            // been answered.
            m_activities.Add(new AnswerActivity());

            // TimeSpan(0, 0, 10) is hours, minutes and seconds, so the wait lasts ten seconds. The
            // event condition stops it early when either of the two listed notifications is
            // raised.
            var waitActivity = new WaitActivity
                                   {
                                       Duration = new TimeSpan(0, 0, 10),
                                       TerminateOnCondition = new EventActivityCondition
                                                                  {
                                                                      Events = new InformationElementIdentity[]
                                                                                   {
                                                                                       InformationElementIdentity.VoiceMissedCallNotification,
                                                                                       InformationElementIdentity.VoiceTerminatedCallNotification
                                                                                   },
                                                                                   ProviderLabel=string.Empty
                                                                  }
                                   };

            m_activities.Add(waitActivity);

            return m_activities;
        }

        protected override IEnumerable<string> OnGetCategories()
        {
            // The category is the Voice enum's string form, which groups this snippet with the
            // other voice items.
            return new List<string> {ServiceCategories.Voice.ToString()};
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            return CreateActivityItem<VoiceAnswerSnippet>(filters, categories);
        }

        #endregion ISnippet
    }

    /// <summary>
    /// Dial step that is compensated by the HangUp service, so a dialled call can be hung up if the
    /// surrounding work is compensated.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesVoiceCon.png")]
    public class DialActivity : ServiceActivityWithCompensation<Dial>
    {
        /// <summary>
        /// The first base argument is the service run on compensation, which
        /// VoipAnswerActivity.OnCompensate reads back as CompensateServiceIdentity. The mode asks
        /// for compensation of every execution.
        /// </summary>
        public DialActivity()
            : base(ServiceIdentity.HangUp, CompensationMode.CompensateEveryExecution)
        {
            // A 45-second time condition sets an upper limit on how long the dial step may run.
            TerminateOnCondition = new TimeActivityCondition { Duration = TimeSpan.FromSeconds(45) };
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters,
            IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return CreateActivityItem<DialActivity>(filters, categories, labels);
        }
    }

    /// <summary>
    /// Hang-up step with no compensation. It has the same 45-second time limit as the dial steps.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesVoiceCon.png")]
    public class HangUpActivity : ServiceActivity<HangUp>
    {
        public HangUpActivity()
        {
            TerminateOnCondition = new TimeActivityCondition { Duration = TimeSpan.FromSeconds(45) };
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters,
            IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return CreateActivityItem<HangUpActivity>(filters, categories, labels);
        }
    }

    /// <summary>
    /// PESQ step whose designer validation is handled by PesqActivityValidator, as set by the
    /// attribute.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesVoiceCon.png")]
    [ActivityValidatorAttribute(typeof(PesqActivityValidator))]
    public class PesqActivity : ServiceActivity<NORRIRA.Services.Pesq>
    {
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return CreateActivityItem<PesqActivity>(filters, categories, labels);
        }

        public PesqActivity()
        {

        }
    }

    /// <summary>
    /// Validator that runs the base checks and then, for an AqmActivity only, adds one error for
    /// each reason the provider's first Pesq service reports it cannot start with the activity's
    /// settings.
    /// </summary>
    public class AqmActivityValidator : ServiceActivityValidator
    {
        #region IActivityValidator

        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            var errors = base.Validate(manager, obj);

            // Any other object gets only the base errors back.
            var activity = obj as AqmActivity;
            if (activity == null)
            {
                return errors;
            }
            
            // The callback receives a service provider and adds its errors to the same collection
            // this method returns.
            RuntimeScriptValidator.Instance.Validate(activity, provider =>
            {
                var service = provider.GetService(ServiceIdentity.Pesq).FirstOrDefault();
                // If the provider has no Pesq service, no extra errors are added.
                if (service == null) return;

                // Each CanStart result becomes one error. The text combines the provider display
                // name, the activity's provider label and the result message, and 5 is the error
                // number.
                foreach (var result in service.CanStart(activity.ServiceSettingsSet))
                    errors.Add(new ValidationError(
                        string.Format(CultureInfo.CurrentUICulture,
                                      Resources.StringDefaultValidationActivityServiceProviderError,
                                      Resources.StringServiceControlActivityServiceProviderDisplayName,
                                      activity.ServiceProviderLabel,
                                      result.Message), 5));
            });

            return errors;
        }

        #endregion IActivityValidator
    }

    /// <summary>
    /// Snippet for a video call: video dial, a WaitActivity with default settings, then hang up. A
    /// new list is built on each call.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesVideoSeq.png")]
    public class VideoCallSnippet : SnippetActivity
    {
        #region ISnippet
        protected override IEnumerable<Activity> OnGetCompositeActivities(Action<ICollection> identificationHandler)
        {
            var activities = new List<Activity>();
            activities.Add(new VideoDialActivity());
            activities.Add(new WaitActivity());
            activities.Add(new HangUpActivity());

            return activities;
        }

        protected override IEnumerable<string> OnGetCategories()
        {
            var categories = new List<string>();

            // Only the Video category is returned, so this snippet is listed with video items
            // rather than voice items.
            categories.Add(ServiceCategories.Video.ToString());

            return categories;
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            return CreateActivityItem<VideoCallSnippet>(filters, categories);
        }
        #endregion ISnippet

    }

    /// <summary>
    /// Video dial step that mirrors DialActivity. It is compensated by HangUp on every execution
    /// and limited to 45 seconds.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesVideoCon.png")]
    public class VideoDialActivity : ServiceActivityWithCompensation<VideoDial>
    {
        public VideoDialActivity()
            : base(ServiceIdentity.HangUp, CompensationMode.CompensateEveryExecution)
        {
            TerminateOnCondition = new TimeActivityCondition { Duration = TimeSpan.FromSeconds(45) };
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters,
            IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return CreateActivityItem<VideoDialActivity>(filters, categories, labels);
        }
    }

    /// <summary>
    /// Snippet for a voice call: dial, a WaitActivity with default settings, then hang up. Hanging
    /// up last closes the call that the dial step opened.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesVoiceSeq.png")]
    public class VoiceCallSnippet : SnippetActivity
    {
        #region ISnippet
        protected override IEnumerable<Activity> OnGetCompositeActivities(Action<ICollection> identificationHandler)
        {
            var activities = new List<Activity>();
            activities.Add(new DialActivity());
            activities.Add(new WaitActivity());
            activities.Add(new HangUpActivity());

            return activities;
        }

        protected override IEnumerable<string> OnGetCategories()
        {
            var categories = new List<string>();
            categories.Add(ServiceCategories.Voice.ToString());

            return categories;
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            return CreateActivityItem<VoiceCallSnippet>(filters, categories);
        }
        #endregion ISnippet
    }

    /// <summary>
    /// Voice-quality step with its own validator. It inspects service results itself before the
    /// base handler sees them.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesVoiceCon.png")]
    [ActivityValidatorAttribute(typeof(VoiceQualityActivityValidator))]
    public class VoiceQualityActivity : ServiceActivity<VoiceQuality>
    {
        /// <summary>
        /// Results are checked before the base handler is called, so one specific failure can be
        /// turned into an exception instead of a normal completion.
        /// </summary>
        protected override void OnItemAvailable(object sender, QueueEventArgs queueEventArgs, object item)
        {
            // The sender must be an ActivityExecutionContext, otherwise this cast throws.
            var activityExecutionContext = (ActivityExecutionContext)sender;

            var serviceResult = item as ServiceResultEventArgs;
            if (serviceResult != null)
            {
                // ServiceStatus is converted to ServiceControlActivityResult by its numeric value.
                // The result is set for every service result, including those later passed to the
                // base handler.
                ActivityResult = (ServiceControlActivityResult)serviceResult.Status;
                if (serviceResult.Status == ServiceStatus.Failed)
                {
                    var failureExecutionSummary = serviceResult.Summary as VoiceQualityFailureExecutionSummary;

                    // Only a failure whose summary is a VoiceQualityFailureExecutionSummary with
                    // SubCause 10 takes this path. Every other failure continues to the base
                    // handler.
                    if (failureExecutionSummary != null &&
                        failureExecutionSummary.SubCause == 10)
                    {
                        Tracer.Write(TraceCategory.VoiceQuality, TraceEventType.Error, Resources.StringDefaultValidationActivityHardwareUnavailable);

                        var service = activityExecutionContext.GetService<WorkflowQueuingService>();

                        var taskRunner = activityExecutionContext.GetService<ITaskRunner>();

                        // The queue and task runner are cleaned up before the activity is closed,
                        // so nothing is left registered under this queue name.
                        Cleanup(queueEventArgs.QueueName.ToString(), service, taskRunner);

                        // The activity is closed and its result tracked before the exception is
                        // thrown, so the tracking record is written even though execution then
                        // stops with an error.
                        activityExecutionContext.CloseActivity();

                        activityExecutionContext.TrackData(Resources.StringTrackingProfileDataItemActivityResult, serviceResult);

                        // Throwing here means the base OnItemAvailable is never reached for this
                        // case.
                        throw new SynchronizedCallSequenceActivityException(Resources.StringDefaultValidationActivityHardwareUnavailable);
                    }
                }
            }

            // All other items, including failed results with a different sub-cause, are passed to
            // the base handler.
            base.OnItemAvailable(sender, queueEventArgs, item);
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return CreateActivityItem<VoiceQualityActivity>(filters, categories, labels);
        }
    }

    /// <summary>
    /// Validator that runs the base checks and then, for a VoiceQualityActivity only, adds one
    /// error for each reason the provider's first VoiceQuality service reports it cannot start.
    /// </summary>
    public class VoiceQualityActivityValidator : ServiceActivityValidator
    {
        #region IActivityValidator

        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            var errors = base.Validate(manager, obj);

            var activity = obj as VoiceQualityActivity;
            if (activity == null)
            {
                return errors;
            }

            RuntimeScriptValidator.Instance.Validate(activity, provider =>
            {
                // The first VoiceQuality service is used. If there is none, the callback adds
                // nothing.
                var service = provider.GetService(ServiceIdentity.VoiceQuality).FirstOrDefault();
                if (service == null) return;

                // Each CanStart result produces one error with number 5, formatted in the same way
                // as the AQM validator's errors.
                foreach (var result in service.CanStart(activity.ServiceSettingsSet))
                    errors.Add(new ValidationError(
                        string.Format(CultureInfo.CurrentUICulture,
                                      Resources.StringDefaultValidationActivityServiceProviderError,
                                      Resources.StringServiceControlActivityServiceProviderDisplayName,
                                      activity.ServiceProviderLabel,
                                      result.Message), 5));
            });

            return errors;
        }

        #endregion IActivityValidator
    }

    /// <summary>
    /// Validator that always adds the VoIP failure text as error number 1 to whatever the base
    /// returns, whatever the object passed in.
    /// </summary>
    public class VoipActivityValidator : ServiceActivityValidator
    {
        #region IActivityValidator

        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            var errors = base.Validate(manager, obj);
            
            // The format call has no arguments, so the resource string is used as it is.
            AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.StringVoipValidationFailureText), 1, string.Empty, obj);

            return errors;
        }

        #endregion IActivityValidator
    }

    /// <summary>
    /// VoIP answer step. Its designer validation always reports the VoIP failure text, and its
    /// Enterprise Library validation always adds the obsolete-answer message.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesVoiceCon.png")]
    [ActivityValidatorAttribute(typeof(VoipActivityValidator))]
    public class VoipAnswerActivity : ServiceActivityWithCompensation<Answer>
    {
        #region Constructor

        /// <summary>
        /// Compensation uses the VoipHangUp service instead of HangUp.
        /// </summary>
        public VoipAnswerActivity() : base(ServiceIdentity.VoipHangUp, CompensationMode.CompensateEveryExecution)
        {
        }

        #endregion Constructor

        #region Overloads 

        public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate(string ruleSet)
        {
            // The base results are kept and the obsolete-answer result is added to them, so a
            // result set that was otherwise valid no longer is.
            var validationResults = base.Validate(ruleSet);

            validationResults.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(Resources.StringVoipAnswerObsoleteValidation, null, string.Empty, string.Empty, null));

            return validationResults;
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters,
            IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return CreateActivityItem<VoipAnswerActivity>(filters, categories, labels);
        }

        /// <summary>
        /// Runs the VoIP hang-up when the activity is compensated, unless there is no compensation
        /// service or the settings set is Ecs168.
        /// </summary>
        protected override ActivityExecutionStatus OnCompensate(ActivityExecutionContext executionContext, ITaskRunner taskRunner, string queueName)
        {
            // With no compensation service the activity closes straight away and no task is
            // queued.
            if (CompensateServiceIdentity == ServiceIdentity.None) return ActivityExecutionStatus.Closed;

            return Run(executionContext, CompensateServiceIdentity, service =>
                                                                           {
                                                                               // If service setting set name is equalt to Ecs168 then no need for compensation
                                                                               if (ServiceSettingsSet.Name == Runtime.ServiceSettingsSetNames.Ecs168)return ActivityExecutionStatus.Closed;

                                                                               // The hang-up task is added under this queue name
                                                                               // and the current workflow instance ID, then the
                                                                               // queue is started. Adding comes first so that the
                                                                               // task is in the queue when it starts.
                                                                               taskRunner.Add(new ServiceRunnerTask(queueName,
                                                                                            WorkflowEnvironment.WorkflowInstanceId,
                                                                                            service, null));

                                                                               taskRunner.Start(queueName);

                                                                               // Returning Compensating instead of Closed leaves
                                                                               // the activity open after this call.
                                                                               return ActivityExecutionStatus.Compensating;
                                                                           });
        }

        #endregion Overloads
    }

    /// <summary>
    /// Snippet for a full VoIP answer: connect to the network, register with SIP, answer, measure
    /// voice quality, unregister, disconnect.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesVoiceSeq.png")]
    public class VoipCallAnswerSnippet : SnippetActivity
    {
        #region ISnippet

        protected override IEnumerable<Activity> OnGetCompositeActivities(Action<ICollection> identificationHandler)
        {
            var activities = new List<Activity>();

            // The teardown steps reverse the setup: SIP unregistration comes before the network
            // disconnect, just as registration follows the network connect.
            activities.Add(new NetworkConnectActivity());
            activities.Add(new SipRegisterActivity());
            activities.Add(new VoipAnswerActivity());
            activities.Add(new VoiceQualityActivity());
            activities.Add(new SipUnregisterActivity());
            activities.Add(new NetworkDisconnectActivity());

            return activities;
        }

        protected override IEnumerable<string> OnGetCategories()
        {
            // Listed under the Voice category, like the other voice snippets.
            return new List<string> { ServiceCategories.Voice.ToString() };
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            return CreateActivityItem<VoipCallAnswerSnippet>(filters, categories);
        }

        #endregion ISnippet
    }
}
