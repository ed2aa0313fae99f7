/*
 * Builds the workflow tree for a voice call test that dials, measures voice quality and hangs up,
 * then loops over answering and redialing, and registers it as a designer snippet.
 * OnGetCompositeActivities creates every child activity, wires them into nested sequences and
 * while loops under one SynchronizedCallSequenceActivity root, and returns only that root. A fault
 * handler attached to the root catches SynchronizedCallSequenceActivityException, waits one second
 * and hangs up. OnCreateActivityItem and OnGetCategories supply the designer item and the Voice
 * category.
 */
namespace NORRIRA.ServiceControl.Activities
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;

    using NORRIRA.Domain.ServiceControl;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.ServiceControl.ComponentModel;
    using NORRIRA.ServiceControl.Conditions;
    using NORRIRA.ServiceControl.Activities.Properties;
    using NORRIRA.Services.SettingsModel;
    using NORRIRA.ServiceModel.Resources;

    /// <summary>
    /// The toolbox image is looked up as an embedded resource in the assembly that holds
    /// ResourceFinder, not in this class's assembly.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesVoiceSeq.png")]
    public class SynchronizedCallSequenceSnippet : SnippetActivity
    {
        /// <summary>
        /// when overriden in a derived class returns the <see cref="ServiceControl.ActivityItem"/> representing 
        /// this instance activity for use with the DesignerHostView.
        /// </summary>
        /// <param name="filters">an IEnumerable containing items which are returned by OnGetFilters that describe which 
        /// top-level activites can contain this instance</param>
        /// <param name="categories">an IEnumerable containing strings returned by OnGetCategories</param>
        /// <returns>an instance of <see cref="ServiceControl.ActivityItem"/> for this type.</returns>
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            // Passes this class as the generic argument, so the designer item stands for this
            // snippet type with the given filters and categories.
            return this.CreateActivityItem<SynchronizedCallSequenceSnippet>(filters, categories);
        }

        /// <summary>
        /// when overriden in a derived class returns a collection of <see cref="Activity"/> to be added.
        /// </summary>
        /// <param name="identificationHandler">a handler for supplying unique identification strings for the returned activities</param>
        /// <returns>a collection of <see cref="Activity"/></returns>
        protected override IEnumerable<Activity> OnGetCompositeActivities(Action<ICollection> identificationHandler)
        {
            // These three condition objects are shared, not copied: both dial activities use the
            // 20 s one and all four hang-ups use the 5 s one, so changing one of them changes the
            // limit for every activity that holds it.
            TimeActivityCondition waitExpiredCondition = new TimeActivityCondition { Duration = new TimeSpan(0, 0, 30) };
            TimeActivityCondition dialExpiredCondition = new TimeActivityCondition { Duration = new TimeSpan(0, 0, 20) };
            TimeActivityCondition hangingUpCondition = new TimeActivityCondition() { Duration = new TimeSpan(0, 0, 5) };
            // Holds only the root; every other activity is nested beneath it, so the returned
            // collection has one element.
            List<Activity> activities = new List<Activity>();

            SynchronizedCallSequenceActivity memberActivities = new SynchronizedCallSequenceActivity();
            activities.Add(memberActivities);
            #region Dial making
            DialActivity dialActivity1 = (new DialActivity
            {
                TerminateOnCondition = dialExpiredCondition,
                AbortAsError = true,
                Name = "Dial activity"
            });
            // Only the first dial retries on failure: up to 10000 retries 5 s apart, which is
            // 10000 × 5 s = 50000 s (about 13.9 hours) of delay alone, before the up to 20 s each
            // dial attempt may take.
            dialActivity1.FailureAction = new RetryActivityCondition { Count = 10000, Delay = new TimeSpan(0, 0, 0, 5) };
            #endregion

            // The redial inside the dial loop keeps the default failure behavior, since it sets
            // neither AbortAsError nor a FailureAction.
            DialActivity dialActivity2 = (new DialActivity
            {
                TerminateOnCondition = dialExpiredCondition,
                Name = "Dial activity answer"
            });

            #region Answering
            // The settings read from a NoStoreStore, and the default parameter set is fetched once
            // and given to hang-ups 1, 3 and 4 alike; hang-up 2 in the fault path is given no
            // settings set.
            HangUpSettings hangUpSettings = new HangUpSettings(new NORRIRA.ServiceModel.SettingsModel.NoStoreStore());
            NORRIRA.Services.SettingsModel.HangUpSettingsParameters hangUpParameters;
            hangUpSettings.TryGetParameterSet(HangUpSettings.DefaultSetIdentity, out hangUpParameters);

            HangUpActivity hangUpActivity1 = (new HangUpActivity
            {
                ServiceSettingsSet = hangUpParameters,
                TerminateOnCondition = hangingUpCondition,
                Name = "HangUp1 before dial"
            });

            HangUpActivity hangUpActivity3 = (new HangUpActivity
            {
                TerminateOnCondition = hangingUpCondition,
                Name = "HangUp3 after answer",
                ServiceSettingsSet = hangUpParameters
            });

            HangUpActivity hangUpActivity4 = (new HangUpActivity
            {
                TerminateOnCondition = hangingUpCondition,
                Name = "HangUp4 after dial",
                ServiceSettingsSet = hangUpParameters
            });

            // The default answer parameter set is fetched the same way, over a NoStoreStore, for
            // the single answer activity.
            AnswerSettings answerSettings = new AnswerSettings(new NORRIRA.ServiceModel.SettingsModel.NoStoreStore());
            AnswerSettingsParameters answerParameters;
            answerSettings.TryGetParameterSet(AnswerSettings.DefaultSetIdentity, out answerParameters);

            AnswerActivity answerActivity = (new AnswerActivity
            {
                TerminateOnCondition = waitExpiredCondition,
                Name = "Answer activity",
                ServiceSettingsSet = answerParameters
            });
            #endregion

            // The order of this list is the root's run order: first dial, voice quality 1, hang-up
            // 1, then the outer loop.
            List<Activity> memberList = new List<Activity>();
            memberList.Add(dialActivity1);

            VoiceQualityActivity voiceQualityActivity1 = new VoiceQualityActivity();
            voiceQualityActivity1.Name = "Voice quality 1";
            memberList.Add(voiceQualityActivity1);
            memberList.Add(hangUpActivity1);

            #region Handle communication error
            // Fault path run when the root throws: wait one second, then try to hang up the line.
            SequenceActivity sequence1Fault1 = new SequenceActivity();
            sequence1Fault1.Name = "Sequence fault";

            #region Delay 1s
            WaitActivity waitActivity1 = new WaitActivity();
            waitActivity1.Name = "Wait for MelnotoNorrira";
            waitActivity1.Duration = new TimeSpan(0, 0, 0, 1);
            #endregion

            #region HangUpActivity
            // A ContinueActivityCondition as the failure action lets the fault path go on even if
            // this hang-up fails.
            HangUpActivity hangUpActivity2 = (new HangUpActivity
            {
                Name = "HangUp2 - MelnotoNorrira error fault",
                FailureAction = new ContinueActivityCondition(NORRIRA.ServiceControl.Properties.Resources.StringContinueOnFailDescription),
                TerminateOnCondition = hangingUpCondition
            });
            #endregion

            sequence1Fault1.Activities.Add(waitActivity1);
            sequence1Fault1.Activities.Add(hangUpActivity2);

            // Only SynchronizedCallSequenceActivityException is handled here; other exception
            // types are not caught by this handler.
            FaultHandlerActivity faultAdapter1 = new FaultHandlerActivity();
            faultAdapter1.FaultType = typeof(SynchronizedCallSequenceActivityException);
            faultAdapter1.Activities.Add(sequence1Fault1);

            FaultHandlersActivity faultHandlers1 = new FaultHandlersActivity();
            faultHandlers1.Activities.Add(faultAdapter1);
            #endregion

            #region Loop
            // Each pass of the outer loop runs one sequence: first the answer loop, then the dial
            // loop.
            WhileActivity whileActivity1 = new WhileActivity() { Name= "Loop"};
            SequenceActivity sequenceActivity1 = new SequenceActivity();
            whileActivity1.Activities.Add(sequenceActivity1);

            WhileActivity whileActivity2 = new WhileActivity();
            whileActivity2.Name = "Loop answer";

            // Answer pass: wait 1 s, answer within the shared 30 s limit, measure voice quality,
            // then hang up within 5 s.
            SequenceActivity sequenceActivity3 = new SequenceActivity() { Name = "Sequence answer" };
            WaitActivity waitActivity3 = new WaitActivity();
            waitActivity3.Name = "Wait before answer";
            waitActivity3.Duration = new TimeSpan(0, 0, 1);
            sequenceActivity3.Activities.Add(waitActivity3);
            sequenceActivity3.Activities.Add(answerActivity);

            VoiceQualityActivity voiceQualityActivity2 = new VoiceQualityActivity();
            voiceQualityActivity2.Name = "Voice quality 2";
            sequenceActivity3.Activities.Add(voiceQualityActivity2);
            sequenceActivity3.Activities.Add(hangUpActivity3);
            whileActivity2.Activities.Add(sequenceActivity3);

            WhileActivity whileActivity3 = new WhileActivity() { Name = "Loop dial" };
            #region Sequence
            // Dial pass: wait 11 s, redial within 20 s, measure voice quality, then hang up within
            // 5 s.
            SequenceActivity sequenceActivity2 = new SequenceActivity();
            sequenceActivity2.Name = "Sequence2";

            #region WaitActivity
            WaitActivity waitActivity2 = new WaitActivity();
            waitActivity2.Name = "Wait after voice quality";
            waitActivity2.Duration = new TimeSpan(0, 0, 11);
            #endregion

            sequenceActivity2.Activities.Add(waitActivity2);
            sequenceActivity2.Activities.Add(dialActivity2);

            VoiceQualityActivity voiceQualityActivity3 = new VoiceQualityActivity();
            voiceQualityActivity3.Name = "Voice quality 3";
            sequenceActivity2.Activities.Add(voiceQualityActivity3);
            sequenceActivity2.Activities.Add(hangUpActivity4);
            #endregion

            whileActivity3.Activities.Add(sequenceActivity2);

            // The answer loop is added before the dial loop, so within each outer pass answering
            // always comes before redialing.
            sequenceActivity1.Activities.Add(whileActivity2);
            sequenceActivity1.Activities.Add(whileActivity3);
            #endregion

            memberList.Add(whileActivity1);

            // The ordinary members go in first and the fault handlers last, so the handlers become
            // the root's final child.
            memberActivities.Activities.AddRange(memberList);
            memberActivities.Activities.Add(faultHandlers1);

            return activities;
        }

        /// <summary>
        /// when overriden in a derived class returns a collection of Strings placed in the Category
        /// filter property of this instance's Activity (Snippet).
        /// </summary>
        /// <returns>a collection of strings to be used as Category in for this type's Snippet</returns>
        protected override IEnumerable<string> OnGetCategories()
        {

            // The snippet is listed under the Voice category only.
            return new List<string> { ServiceCategories.Voice.ToString() };
        }

    }
}
