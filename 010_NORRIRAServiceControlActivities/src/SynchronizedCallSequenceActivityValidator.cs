/*
 * Checks a synchronized call sequence workflow by walking its child activities in order and
 * driving a call-state machine: first a single call (dial, voice quality, hang up), then an outer
 * count loop holding an answered MT call and dialled MO calls. For each visited activity,
 * ValidateActivity dispatches on its type, checks timeouts and failure actions, advances
 * callSequenceState, and accumulates call counts, MO and MT interval seconds and service provider
 * labels in instance fields. After the walk, Validate checks these totals against each other and
 * writes them into the activity's CallSequenceParameters. A failed check during the walk stops it
 * and returns the errors gathered so far.
 */
namespace NORRIRA.ServiceControl.Activities
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;

    using NORRIRA.DataModel;
    using NORRIRA.Notification.ServiceControl;
    using NORRIRA.ServiceControl.Activities.Enums;
    using NORRIRA.ServiceControl.Activities.Properties;
    using NORRIRA.ServiceControl.Conditions;
    using NORRIRA.ServiceControl.ComponentModel;
    using NORRIRA.Services.Settings;
    using NORRIRA.Services.SettingsModel;
    using NORRIRA.ServiceModel;

    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.Activities;

    using Microsoft.Practices.EnterpriseLibrary.Common.Utility;
    using Microsoft.Practices.EnterpriseLibrary.Validation;

    using NORRIRA.Services;

    /// <summary>
    /// Validator for the SynchronizedCallSequenceActivity.
    /// </summary>
    internal class SynchronizedCallSequenceActivityValidator : CompositeActivityValidatorBase
    {
        /// <summary>
        /// Types accepted anywhere in the sequence; ValidateIllegalActivities compares with
        /// a.GetType(), so the match is on the exact type and a subclass of one of these types is
        /// rejected.
        /// </summary>
        private readonly List<Type> allowedConfigActivities = new List<Type>
        {
            typeof(ActivateActivity),
            typeof(DeactivateActivity),
            typeof(DialActivity),
            typeof(AnswerActivity),
            typeof(HangUpActivity),
            typeof(VoiceQualityActivity),
            typeof(WaitActivity),
            typeof(StartRecordingActivity),
            typeof(StopRecordingActivity),
            typeof(System.Workflow.Activities.WhileActivity),
            typeof(System.Workflow.Activities.SequenceActivity),
            typeof(FaultHandlerActivity),
            typeof(FaultHandlersActivity)
        };

        /// <summary>
        /// Duration in seconds of the first accepted voice quality settings; null until one is
        /// seen, so a real duration of 0 can still be told apart from "none seen".
        /// </summary>
        private double? expectedVoiceQualityDuration;

        /// <summary>
        /// Seconds of one MO cycle: waits after an MT hang up or after an MO dial, plus each MO
        /// voice quality duration.
        /// </summary>
        private double mobileOriginatedInterval;

        /// <summary>
        /// Number of MO dials; a nested loop that ends in MoHangUp multiplies it by that loop's
        /// count.
        /// </summary>
        private int mobileOriginatedCallCount;

        /// <summary>
        /// Seconds of one MT cycle: waits at the start of the outer loop, answerLatency per answer,
        /// plus each MT voice quality duration; Validate requires at least 45.
        /// </summary>
        private double mobileTerminatedInterval;

        /// <summary>
        /// Number of answered MT calls; a nested loop that ends in MtHangUp multiplies it by that
        /// loop's count.
        /// </summary>
        private int mobileTerminatedCallCount;

        /// <summary>
        /// Count of the outer while loop, taken when a while follows the single call's hang up;
        /// stays 0 if there is no such loop, which Validate reports.
        /// </summary>
        private int loopCount;
        
        // Time in seconds.
        private int answerLatency = 10;

        /// <summary>
        /// Current position in the call-state machine; each Validate*Activity method checks it
        /// before accepting an activity and moves it forward on success.
        /// </summary>
        private CallSequenceState callSequenceState;

        /// <summary>
        /// Identity of the first voice quality settings seen; any later voice quality activity with
        /// a different identity is rejected.
        /// </summary>
        private Guid voiceQualitySettingsIdentity;

        /// <summary>
        /// Identity of the first dial settings seen; later dials must use the same settings, which
        /// also fixes MtPhoneNumber and DialExecuterLabel.
        /// </summary>
        private Guid dialSettingsIdentity;

        // Max time in the dial state.
        private static TimeSpan maxWaitDial = new TimeSpan(0, 0, 20);

        // Max time in the hang up state.
        private static TimeSpan maxWaitHangUp = new TimeSpan(0, 0, 5);

        // Max time for the last wait activity before the voice quality if the test type is Voice (PESQ)
        private static TimeSpan maxTimePreVoiceQuality = new TimeSpan(0, 0, 20);

        /// <summary>
        /// Service provider labels gathered from every visited ServiceActivity; Validate needs
        /// exactly one entry, and that entry becomes the sequence's label.
        /// </summary>
        private HashSet<Label> labels = new HashSet<Label>();

        /// <summary>
        /// Name of the accepted answer activity, copied to the sequence's AnswerActivityName at the
        /// end of Validate.
        /// </summary>
        private string answerActivityName; 

        /// <summary>
        /// Timeout of the answer activity's time condition; MinValue means none, and because its
        /// TotalSeconds is hugely negative, the check in Validate never fails for it.
        /// </summary>
        private TimeSpan waitAnswerTimeout = TimeSpan.MinValue;

        /// <summary>
        /// Validates an activity.
        /// </summary>
        /// <param name="manager">
        /// The validation manager.
        /// </param>
        /// <param name="obj">
        /// The activity object to validate.
        /// </param>
        /// <returns>
        /// The collection of validation errors.
        /// </returns>
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            // Errors are collected in a new collection on each call and returned on every path,
            // including early exits.
            ValidationErrorCollection errors = new ValidationErrorCollection();

            // Initially setting expectedVoiceQualityDuration to null. A value of 0 is OK. 
            this.expectedVoiceQualityDuration = null;

            // The fields hold state for one walk of the tree, so they are reset here before the
            // activities are visited.
            this.mobileOriginatedInterval = 0;
            this.mobileOriginatedCallCount = 0;
            this.mobileTerminatedInterval = 0;
            this.mobileTerminatedCallCount = 0;
            this.loopCount = 0;
            this.labels.Clear();
            this.callSequenceState = CallSequenceState.Initial;
            this.voiceQualitySettingsIdentity = Guid.Empty;
            this.dialSettingsIdentity = Guid.Empty;

            // Any other object yields an empty error collection.
            SynchronizedCallSequenceActivity activity = obj as SynchronizedCallSequenceActivity;

            if (activity == null)
            {
                return errors;
            }

            // An empty sequence is reported and not walked, so none of the total checks below run
            // for it.
            if (activity.Activities.Count == 0)
            {
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.EmptyCompositeActivity), 1, Resources.SynchronizedCallSequence, activity);

                return errors;
            }

            // The type check covers Activities, while the walk below covers only
            // EnabledActivities, so a disabled activity of a disallowed type still fails
            // validation.
            bool allowedActivities = this.ValidateIllegalActivities(errors, activity.Activities);

            if (!allowedActivities)
            {
                return errors;
            }

            // Children are visited in order, because each state transition depends on the activity
            // before it; the first false result ends validation.
            foreach (Activity activ in activity.EnabledActivities)
            {
                bool result = this.ValidateActivity(errors, activ);
                if (!result)
                {
                    return errors;
                }
            }

            // Check that exactly one service provider label is used
            if (this.labels.Count != 1)
            {
                // Lists the labels that were found, so the message shows either none or the
                // conflicting ones.
                StringBuilder stringBuilder = new StringBuilder();
                foreach (Label label in this.labels)
                {
                    stringBuilder.AppendFormat(CultureInfo.CurrentCulture, " {0} ", label);
                }

                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.ServiceActivities, stringBuilder), 1, Resources.SynchronizedCallSequence, activity);
            }

            // Check that MO and MT intervals are equal
            if (this.mobileOriginatedCallCount > 0 && this.mobileTerminatedCallCount > 0 && this.mobileOriginatedInterval != this.mobileTerminatedInterval)
            {
                // Applies only when both kinds of call were seen; e.g. an MT cycle of 15 s wait +
                // 10 s latency + 30 s voice quality = 55 s matches an MO cycle of 20 s wait + 5 s
                // wait + 30 s voice quality = 55 s, so no error is added.
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.MTAndMOIntervalMustHaveDifferentValues, this.mobileOriginatedInterval.ToString("0.###", CultureInfo.CurrentCulture), this.mobileTerminatedInterval.ToString("0.###", CultureInfo.CurrentCulture), this.answerLatency), 1, Resources.SynchronizedCallSequence, activity);
            }

            if (this.mobileTerminatedInterval < 45)
            {
                // Checked even when no MT call was found, in which case the interval is 0 and this
                // error is added.
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.MtIntervalTooShort, this.mobileTerminatedInterval), 1, Resources.SynchronizedCallSequence, activity);
            }

            if (this.loopCount < 1)
            {
                // Reported when no outer while loop set loopCount, or when its count is below 1.
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.InvalidLoopCount, this.loopCount), 1, Resources.SynchronizedCallSequence, activity);
            }

            // The answer timeout must leave room before the voice quality measurement
            if (this.waitAnswerTimeout.TotalSeconds > this.expectedVoiceQualityDuration - maxTimePreVoiceQuality.TotalSeconds)
            {
                // Limit is voice quality duration minus 20 s; e.g. 60 s duration gives 40 s, so an
                // answer timeout of 45 s is reported. With no voice quality duration the nullable
                // comparison is false and nothing is added.
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.WaitAnswerTimeoutTooLong, this.expectedVoiceQualityDuration - maxTimePreVoiceQuality.TotalSeconds, this.answerActivityName, this.waitAnswerTimeout.TotalSeconds), 1, Resources.SynchronizedCallSequence, activity);
            }

            // Fault handler service activities only get their label while the sequence is still in
            // the Initialized state.
            if (activity.ExecutionStatus == ActivityExecutionStatus.Initialized)
            {
                this.SetEquipmentForFaultActivities(activity);
            }

            // Convert.ToInt32 rounds to the nearest whole second, with ties going to the even
            // value, so 45.5 s becomes 46 and 44.5 s becomes 44.
            activity.CallSequenceParameters = new SynchronizedCallSequenceParameters
            {
                Duration = this.expectedVoiceQualityDuration.HasValue ? Convert.ToInt32(this.expectedVoiceQualityDuration.Value) : 0,
                Interval = Convert.ToInt32(this.mobileTerminatedInterval),
                MOCalls = this.mobileOriginatedCallCount,
                MTCalls = this.mobileTerminatedCallCount,
                NumberOfLoops = this.loopCount,
                ServiceProviderLabel = this.labels.FirstOrDefault()
            };

            // Copied even when errors were added, so it may be null if no answer activity was
            // accepted.
            activity.AnswerActivityName = this.answerActivityName;

            return errors;
        }

        /// <summary>
        /// Phone number taken from the first dial settings accepted during the walk.
        /// </summary>
        public string MtPhoneNumber { get; private set; }

        /// <summary>
        /// Executer label taken from the first dial settings accepted during the walk.
        /// </summary>
        public string DialExecuterLabel { get; private set; }

        /// <summary>
        /// Returns false and reports only the first activity whose exact type is not in
        /// allowedConfigActivities.
        /// </summary>
        private bool ValidateIllegalActivities(ValidationErrorCollection errors, ActivityCollection activityCollection)
        {
            // The predicate selects activities whose runtime type is missing from the allowed
            // list.
            IEnumerable<Activity> illegalActivities = ActivityHelper.GetActivities(activityCollection, a => !this.allowedConfigActivities.Contains(a.GetType()));

            if (illegalActivities.Any())
            {
                // Uses DisplayName for service control activities and the workflow Name for any
                // other activity type.
                ServiceControlActivity illegalActivity = illegalActivities.FirstOrDefault() as ServiceControlActivity;
                
                string activityName = illegalActivity != null ? (string)illegalActivity.DisplayName : illegalActivities.FirstOrDefault().Name;

                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.IllegalActivityInCondition, activityName), 1, Resources.SynchronizedCallSequence, illegalActivity);

                return false;
            }
                       
            return true;
        }

        /// <summary>
        /// Dispatches one activity to its type-specific check and returns that check's result;
        /// false tells every caller up the tree to stop walking.
        /// </summary>
        private bool ValidateActivity(ValidationErrorCollection errors, Activity activity)
        {
            // Labels are collected before any type check, so even activities with no specific
            // validation, such as recording or activation, add to the label set.
            ServiceActivity serviceActivity = activity as ServiceActivity;
            if (serviceActivity != null && serviceActivity.ServiceProviderLabel != null)
            {
                this.labels.Add(new Label(serviceActivity.ServiceProviderLabel));
            }

            // Each service activity's own Validate results are added first; the state check then
            // decides whether the walk goes on.
            WaitActivity waitAct = activity as WaitActivity;
            if (waitAct != null)
            {
                errors.AddValidationResults(waitAct.Validate());
                return this.ValidateWaitActivity(errors, waitAct);
            }

            DialActivity dialAct = activity as DialActivity;

            if (dialAct != null)
            {
                errors.AddValidationResults(dialAct.Validate());
                return this.ValidateDialActivity(errors, dialAct);
            }

            VoiceQualityActivity voiceQualityActivity = activity as VoiceQualityActivity;
            if (voiceQualityActivity != null)
            {
                errors.AddValidationResults(voiceQualityActivity.Validate());
                return this.ValidateVoiceQualityActivity(errors, voiceQualityActivity);
            }

            HangUpActivity hangUpActivity = activity as HangUpActivity;
            if (hangUpActivity != null)
            {
                errors.AddValidationResults(hangUpActivity.Validate());
                return this.ValidateHangUpActivity(errors, hangUpActivity);
            }

            AnswerActivity answerActivity = activity as AnswerActivity;
            if (answerActivity != null)
            {
                errors.AddValidationResults(answerActivity.Validate());
                return this.ValidateAnswerActivity(errors, answerActivity);
            }

            // Loop and sequence containers add no validation results of their own; they recurse
            // through ValidateActivity for their children.
            System.Workflow.Activities.WhileActivity whileActivity = activity as System.Workflow.Activities.WhileActivity;
            if (whileActivity != null)
            {
                return this.ValidateWhileActivity(errors, whileActivity);
            }

            System.Workflow.Activities.SequenceActivity sequenceActivity = activity as System.Workflow.Activities.SequenceActivity;
            if (sequenceActivity != null)
            {
                return this.ValidateSequenceActivity(errors, sequenceActivity);
            }

            // Allowed types with no specific check, such as activate, deactivate, recording and
            // fault handler activities, pass without changing state.
            return true;
        }

        /// <summary>
        /// Accepts a voice quality activity only directly after a dial or an answer, and adds its
        /// duration to the interval of the call type it completes.
        /// </summary>
        private bool ValidateVoiceQualityActivity(ValidationErrorCollection errors, VoiceQualityActivity voiceQualityActivity)
        {
            if (!ValidateVoiceQualityFailureHandling(errors, voiceQualityActivity))
            {
                return false;
            }
            // Moves SoDial, MoDial and MtAnswer to their voice quality states; any other state
            // means there is no call for the measurement.
            if (this.callSequenceState == CallSequenceState.SoDial)
            {
                this.callSequenceState = CallSequenceState.SoVoiceQuality;
            }
            else if (this.callSequenceState == CallSequenceState.MoDial)
            {
                this.callSequenceState = CallSequenceState.MoVoiceQuality;
            }
            else if (this.callSequenceState == CallSequenceState.MtAnswer)
            {
                this.callSequenceState = CallSequenceState.MtVoiceQuality;
            }
            else
            {
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.NoCorrelationToDial, this.callSequenceState.ToString()), 1, Resources.SynchronizedCallSequence, voiceQualityActivity);
                return false;
            }

            // The settings must be VoiceQualitySettings; otherwise the activity is rejected.
            VoiceQualitySettings settings = voiceQualityActivity.ServiceSettingsSet as VoiceQualitySettings;
            if (settings == null)
            {
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.InvalidVoiceQualitySettings), 1, Resources.SynchronizedCallSequence, voiceQualityActivity);
                return false;
            }

            // Assign all MTs to the same voice quality settings
            if (this.voiceQualitySettingsIdentity == Guid.Empty)
            {
                // The first voice quality activity fixes the settings identity that all later ones
                // must match.
                this.voiceQualitySettingsIdentity = settings.Identity;
            }
            else if (this.voiceQualitySettingsIdentity != settings.Identity)
            {
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.AllVoiceQualitySettingsMustBeTheSame), 1, Resources.SynchronizedCallSequence, voiceQualityActivity);
                return false;
            }

            // Only the PESQ MT call type is supported; the expected duration is taken from the first settings
            if (settings.CallType != VoiceQualityCallType.M2M)
            {
                // Settings of any other call type than M2M are rejected.
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.VoiceQualityCallTypeMustBePesqMt), 1, Resources.SynchronizedCallSequence, voiceQualityActivity);
                return false;
            }

            // Only the first accepted settings set the expected duration; later ones share the
            // same identity.
            if (!this.expectedVoiceQualityDuration.HasValue)
            {
                this.expectedVoiceQualityDuration = settings.Duration.TotalSeconds;
            }

            // The single call's voice quality (SoVoiceQuality) adds to neither interval.
            if (this.callSequenceState == CallSequenceState.MoVoiceQuality)
            {
                this.mobileOriginatedInterval += settings.Duration.TotalSeconds;
            }
            else if (this.callSequenceState == CallSequenceState.MtVoiceQuality)
            {
                this.mobileTerminatedInterval += settings.Duration.TotalSeconds;
            }

            return true;
        }

        /// <summary>
        /// Accepts a while loop only after a hang up or at the start of the outer loop, recurses
        /// into its children, and scales call counts for nested loops.
        /// </summary>
        private bool ValidateWhileActivity(ValidationErrorCollection errors, System.Workflow.Activities.WhileActivity whileActivity)
        {
            bool outerLoop = false;

            // A loop is accepted in three states: after the single call's hang up (SoHangUp),
            // directly inside the outer loop (OuterWhileLoop), or after an MT hang up (MtHangUp).
            if (this.callSequenceState != CallSequenceState.SoHangUp && this.callSequenceState != CallSequenceState.OuterWhileLoop && this.callSequenceState != CallSequenceState.MtHangUp)
            {
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.LoopCanNotOccurWhenInThisState, this.callSequenceState.ToString()), 1, Resources.SynchronizedCallSequence, whileActivity);

                return false;
            }

            // The loop must use a CountActivityCondition, since its Count gives the loop and call
            // multipliers.
            CountActivityCondition countCondition = whileActivity.Condition as CountActivityCondition;

            if (countCondition == null)
            {
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.InternalValidationError), 1, Resources.SynchronizedCallSequence, whileActivity);

                return false;
            }

            // OuterWhileLoop can only be entered here from SoHangUp, which occurs at most once, so
            // loopCount is set by one loop only.
            if (this.callSequenceState == CallSequenceState.SoHangUp)
            {
                // After the first single call there will be an outer loop
                this.loopCount = countCondition.Count;
                this.callSequenceState = CallSequenceState.OuterWhileLoop;
                outerLoop = true;
            }

            // Children are validated with the shared state, so the loop body continues the state
            // machine from the state before the loop.
            foreach (Activity act in whileActivity.EnabledActivities)
            {
                bool result = this.ValidateActivity(errors, act);
                if (!result)
                {
                    return false;
                }
            }

            // The state after the body tells which calls the loop repeated; e.g. two MT calls in a
            // loop with count 3 give six.
            if (this.callSequenceState == CallSequenceState.MtHangUp)
            {
                if (!outerLoop)
                {
                    // Only mobile terminated calls done inside this loop
                    this.mobileTerminatedCallCount *= countCondition.Count;
                }
            }
            else if (this.callSequenceState == CallSequenceState.MoHangUp)
            {
                if (!outerLoop)
                {
                    // Only mobile originated calls done inside this loop
                    this.mobileOriginatedCallCount *= countCondition.Count;
                }
            }

            return true;
        }

        /// <summary>
        /// Accepts a dial that has a timeout of at most 20 s, matching dial settings, and a state
        /// after the start or after a hang up.
        /// </summary>
        private bool ValidateDialActivity(ValidationErrorCollection errors, DialActivity dialActivity)
        {
            // Dial timeout must be present and no longer than maxWaitDial.
            if (!ValidateFailureHandling(errors, dialActivity, maxWaitDial))
            {
                return false;
            }

            DialSettingsParameters dialSettings = dialActivity.ServiceSettingsSet as DialSettingsParameters;

            if (dialSettings == null)
            {
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.InvalidDialSettings), 1, Resources.SynchronizedCallSequence, dialActivity);
                return false;
            }

            // The first dial fixes the settings identity and publishes its phone number and
            // executer label.
            if (this.dialSettingsIdentity == Guid.Empty)
            {
                this.dialSettingsIdentity = dialSettings.Identity;
                this.MtPhoneNumber = dialSettings.PhoneNumber.Content;
                this.DialExecuterLabel = dialSettings.ExecuterLabel;
            }
            else if (this.dialSettingsIdentity != dialSettings.Identity)
            {
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.AllDialSettingsMustBeTheSame), 1, Resources.SynchronizedCallSequence, dialActivity);
                return false;
            }

            // The dial from Initial is the single call; a dial after the single call's hang up or
            // after an MT hang up is an MO call.
            switch (this.callSequenceState)
            {
                case CallSequenceState.Initial:
                    this.callSequenceState = CallSequenceState.SoDial;
                    break;
                case CallSequenceState.SoHangUp:
                case CallSequenceState.MtHangUp:
                    this.callSequenceState = CallSequenceState.MoDial;
                    break;
                default:
                    AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.UnexpectedActivityState, this.callSequenceState.ToString()), 1, Resources.SynchronizedCallSequence, dialActivity);
                    return false;
            }

            if (this.callSequenceState == CallSequenceState.MoDial)
            {
                // Every new dial after a hang up is an MO call
                this.mobileOriginatedCallCount++;                
            }

            return true;
        }

        /// <summary>
        /// Accepts a hang up with a timeout of at most 5 s only after a voice quality activity, and
        /// moves to the matching hang up state.
        /// </summary>
        private bool ValidateHangUpActivity(ValidationErrorCollection errors, HangUpActivity hangUpActivity)
        {
            if (!ValidateFailureHandling(errors, hangUpActivity, maxWaitHangUp))
            {
                return false;
            }

            // Maps each voice quality state to its hang up state; the state after the hang up
            // tells later loops and dials which call ended.
            if (this.callSequenceState == CallSequenceState.MoVoiceQuality)
            {
                this.callSequenceState = CallSequenceState.MoHangUp;
            }
            else if (this.callSequenceState == CallSequenceState.MtVoiceQuality)
            {
                this.callSequenceState = CallSequenceState.MtHangUp;
            }
            else if (this.callSequenceState == CallSequenceState.SoVoiceQuality)
            {
                this.callSequenceState = CallSequenceState.SoHangUp;
            }
            else
            {
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.HangUpMustFollowAVoiceQualityActivity, this.callSequenceState.ToString()), 1, Resources.SynchronizedCallSequence, hangUpActivity);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds a wait's duration to the MT or MO interval according to the current state; a wait
        /// after the single dial is accepted without adding to either interval.
        /// </summary>
        private bool ValidateWaitActivity(ValidationErrorCollection errors, WaitActivity waitActivity)
        {
            // Durations are added before the mode check below, so a rejected wait has already
            // updated an interval, but validation stops anyway.
            if (this.callSequenceState == CallSequenceState.OuterWhileLoop)
            {
                // A wait at the start of the loop belongs to the MT interval
                this.mobileTerminatedInterval += waitActivity.Duration.TotalSeconds;
            }
            else if (this.callSequenceState == CallSequenceState.MtHangUp)
            {
                // The wait activity after a voice quality and a hang up call means that we now are in a MO call sequence
                this.mobileOriginatedInterval += waitActivity.Duration.TotalSeconds;
            }
            else if (this.callSequenceState == CallSequenceState.MoDial)
            {
                // No hang up after the first MO call so the MoInterval for the wait activity is added here
                this.mobileOriginatedInterval += waitActivity.Duration.TotalSeconds;
            }
            else if (this.callSequenceState != CallSequenceState.SoDial)
            {
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.WaitNotSupportedInThisState, this.callSequenceState.ToString()), 1, Resources.SynchronizedCallSequence, waitActivity);
                return false;
            }

            // Waits whose Mode is anything other than DurationMode.Normal are rejected.
            if (waitActivity.Mode != DurationMode.Normal)
            {
                AddError(errors, Resources.OnlyFixedModeIsSupportedInTheWait, 1, Resources.SynchronizedCallSequence, waitActivity);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates if an answer activity is fit into this call sequence definition.
        /// </summary>
        /// <param name="errors">
        /// The Validation errors.
        /// </param>
        /// <param name="answerActivity">
        /// The answer activity.
        /// </param>
        /// <returns>
        /// True if the validation was successful, otherwise false.
        /// </returns>
        private bool ValidateAnswerActivity(ValidationErrorCollection errors, AnswerActivity answerActivity)
        {
            // TimeSpan.MaxValue as the limit means the answer needs a timeout condition of any
            // length, plus the failure action check.
            if (!ValidateFailureHandling(errors, answerActivity, TimeSpan.MaxValue))
            {
                return false;
            }

            // An answer is accepted only at the start of the outer loop; because that state is
            // left here and never re-entered, at most one answer passes.
            if (this.callSequenceState != CallSequenceState.OuterWhileLoop)
            {
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.TBD, this.callSequenceState.ToString()), 1, Resources.SynchronizedCallSequence, answerActivity);

                return false;
            }

            // Each accepted answer adds one MT call and answerLatency (10 s) to the MT interval.
            this.callSequenceState = CallSequenceState.MtAnswer;
            this.mobileTerminatedCallCount++;
            this.mobileTerminatedInterval += this.answerLatency;
            this.answerActivityName = answerActivity.Name;

            // Expected time until Wait Terminate or Continue is to occur in the Dial or Answer activity (wait answer timeout).
            TimeActivityCondition timeoutCondition = answerActivity.TerminateOnCondition as TimeActivityCondition;
            // Stored for the check in Validate that the answer timeout leaves at least 20 s before
            // the end of the voice quality duration.
            this.waitAnswerTimeout = timeoutCondition != null ? timeoutCondition.Duration : TimeSpan.MinValue;

            return true;
        }

        /// <summary>
        /// Validates the sequence of activities.
        /// </summary>
        /// <param name="errors">
        /// The validation errors.
        /// </param>
        /// <param name="sequenceActivity">
        /// The sequence activity.
        /// </param>
        /// <returns>
        /// True if the validation was successful, otherwise false.
        /// </returns>
        private bool ValidateSequenceActivity(ValidationErrorCollection errors, System.Workflow.Activities.SequenceActivity sequenceActivity)
        {
            // Children are validated in order with the shared state; the first failure stops the
            // sequence and its callers.
            bool sequenceActOk = true;
            foreach (Activity act in sequenceActivity.EnabledActivities)
            {
                sequenceActOk = this.ValidateActivity(errors, act);
                if (!sequenceActOk)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Requires a TimeActivityCondition timeout no longer than maxTimeoutDuration, then a
        /// failure action chosen by the activity name.
        /// </summary>
        private static bool ValidateFailureHandling(ValidationErrorCollection errors, ServiceControlActivity serviceControlActivity, TimeSpan maxTimeoutDuration)
        {
            // A missing or non-time timeout condition is reported as a missing timeout.
            TimeActivityCondition timeoutCondition = serviceControlActivity.TerminateOnCondition as TimeActivityCondition;
            if (timeoutCondition != null)
            {
                if (timeoutCondition.Duration > maxTimeoutDuration)
                {
                    AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.TimeoutIsTooLong, maxTimeoutDuration.TotalSeconds, serviceControlActivity.DisplayName, timeoutCondition.Duration.TotalSeconds), 1, Resources.SynchronizedCallSequence, serviceControlActivity);

                    return false;
                }
            }
            else
            {
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.TimeoutMissing, serviceControlActivity.DisplayName), 1, Resources.SynchronizedCallSequence, serviceControlActivity);

                return false;
            }

            // Activities with retry are often called as part of "Fail" (they have to fail to goto else branch)
            bool actIsPartOfAFaultHandler = serviceControlActivity.Name.Contains("Fault");
            // String.Contains is case-sensitive, so only names containing "Fault" with that casing
            // need a Retry failure action; all others need Continue.
            if (!actIsPartOfAFaultHandler)
            {
                ContinueActivityCondition continueFailureAction = serviceControlActivity.FailureAction as ContinueActivityCondition;
                if (continueFailureAction == null)
                {
                    AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.ContinueMustBeUsed), 1, Resources.SynchronizedCallSequence, serviceControlActivity);
                    return false;
                }
            }
            else
            {
                // Activities whose name contains "Fault" must use a retry failure action.
                RetryActivityCondition retryFailureAction = serviceControlActivity.FailureAction as RetryActivityCondition;
                if (retryFailureAction == null)
                {
                    AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.FailureActionMustBeRetry), 1, Resources.SynchronizedCallSequence, serviceControlActivity);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Voice quality activities need a NullActivityCondition timeout and a Continue failure
        /// action, unlike the time-limited calls.
        /// </summary>
        private static bool ValidateVoiceQualityFailureHandling(ValidationErrorCollection errors, ServiceControlActivity serviceControlActivity)
        {
            // Any timeout condition other than NullActivityCondition is rejected.
            NullActivityCondition nullTimeoutAction = serviceControlActivity.TerminateOnCondition as NullActivityCondition;
            if (nullTimeoutAction == null)
            {
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.VoiceQualityMustHaveNullTimeout, serviceControlActivity.DisplayName), 1, Resources.SynchronizedCallSequence, serviceControlActivity);

                return false;
            }

            ContinueActivityCondition continueFailureAction = serviceControlActivity.FailureAction as ContinueActivityCondition;
            if (continueFailureAction == null)
            {
                AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.ContinueMustBeUsed), 1, Resources.SynchronizedCallSequence, serviceControlActivity);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Set Equipment property for all ServiceActivity objects that are located inside FaultHandlersActivity objects.
        /// This is required as a sequence activity is running in parallel to all the other activities in the call sequence.
        /// The only way for it to know what equipment to use is via an external event which would be a combersome task
        /// to code and also probably confuse the person creating the call sequence.
        /// </summary>
        /// <param name="seqActivity">
        /// The parallel sequence being executed.
        /// </param>
        private void SetEquipmentForFaultActivities(CompositeActivity seqActivity)
        {
            // Only goes three levels down from direct children: FaultHandlersActivity, then
            // FaultHandlerActivity, then SequenceActivity, whose direct ServiceActivity children
            // are updated.
            foreach (ServiceActivity act in
                    seqActivity.Activities.OfType<FaultHandlersActivity>().SelectMany(
                        faultHandlers => faultHandlers.Activities.OfType<FaultHandlerActivity>().SelectMany(
                            faultHandler => faultHandler.Activities.OfType<System.Workflow.Activities.SequenceActivity>().SelectMany(
                                faults => faults.Activities.OfType<ServiceActivity>()))))
            {
                // Uses the first collected label, which is the sequence's single label when the
                // label check passed.
                act.ServiceProviderLabel = (string)this.labels.FirstOrDefault();
            }
        }
    }
}
