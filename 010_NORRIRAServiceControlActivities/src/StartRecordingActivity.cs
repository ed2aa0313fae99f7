/*
 * Starts a route recording as a workflow step and undoes it on compensation. On execution it gets
 * the route writer manager and route properties from the execution context and asks the manager
 * for a unique file in Directory, built from Prefix and Suffix. It then creates a writer with the
 * selected labels and the pre-buffer time, sets the subject, description and tags, and starts it.
 * The writer's identity is kept in SessionId, which compensation passes to
 * StopRecordingActivity.StopRecording. Each outcome is tracked as Completed or Error, and after a
 * failure FailureAction decides whether to retry. Designer settings live in dependency properties,
 * and labels live in a selectable collection that starts with everything selected.
 */
using System;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Workflow.ComponentModel.Compiler;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Route.RealTime;
using System.ComponentModel;
using System.Globalization;
using NORRIRA.Configuration;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using System.Drawing;
using NORRIRA.ServiceControl.Conditions;
using System.Drawing.Design;
using NORRIRA.ServiceControl.ComponentModel;
using System.Windows.Forms.Design;
using NORRIRA.ServiceControl.Runtime;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceControl.Activities.Properties;
using System.IO;
using NORRIRA.ServiceControl.Activities.Enums;
using NORRIRA.Domain.Route;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// Activity class for StartRecording comand
    /// </summary>
    [ToolboxBitmap(typeof(NORRIRA.ServiceModel.Resources.ResourceFinder), "ServicesControlCon.png")]
    [ActivityValidator(typeof(StartRecordingActivityValidator))]
    public class StartRecordingActivity : UtilityActivity, ICompensatableActivity
    {
        #region DependencyProperty

        /// <summary>
        /// the subject for the new start recording activity.
        /// </summary>
        public const string SubjectPropertyName = "Subject";
        /// <summary>
        /// the logfile description for the new start recording activity.
        /// </summary>
        public const string LogfileDescriptionPropertyName = "LogfileDescription";
        /// <summary>
        /// the tag list for the new start recording activity.
        /// </summary>
        public const string TagsPropertyName = "Tags";
        /// <summary>
        /// the all labels for the new start recording activity.
        /// </summary>
        public const string AllLabelsPropertyName = "AllLabels";
        /// <summary>
        /// the id of session for the new start recording activity.
        /// </summary>
        public const string SessionIdPropertyName = "SessionId";
        /// <summary>
        /// the filename for the new start recording activity
        /// </summary>
        public const string FileNamePropertyName = "FileName";
        /// <summary>
        /// Logfile prefix property
        /// </summary>
        public const string PrefixPropertyName = "Prefix";
        /// <summary>
        /// Logfile directory property
        /// </summary>
        public const string DirectoryPropertyName = "Directory";
        /// <summary>
        /// Logfile buffer time property
        /// </summary>
        public const string PreBufferTimePropertyName = "PreBufferTime";
        /// <summary>
        /// Logfile suffix property
        /// </summary>
        public const string SuffixPropertyName = "Suffix";

        /// <summary>
        /// Define the Subject dependency property.
        /// </summary>
        public static DependencyProperty SubjectProperty = DependencyProperty.Register("Subject", typeof(string), typeof(StartRecordingActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));

        /// <summary>
        /// Define the LogfileDescription dependency property.
        /// </summary>
        public static DependencyProperty LogfileDescriptionProperty = DependencyProperty.Register("LogfileDescription", typeof(string), typeof(StartRecordingActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));

        /// <summary>
        /// Define the Tags dependency property.
        /// </summary>
        public static DependencyProperty TagsProperty = DependencyProperty.Register("Tags", typeof(string), typeof(StartRecordingActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));

        /// <summary>
        /// session id property
        /// </summary> 
        public static DependencyProperty SessionIdProperty = DependencyProperty.Register("SessionId", typeof(Identity), typeof(StartRecordingActivity));

        /// <summary>
        /// Define the FileName dependency property.
        /// </summary>
        public static DependencyProperty FileNameProperty = DependencyProperty.Register("FileName", typeof(string), typeof(StartRecordingActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));

        /// <summary>
        /// Define the Prefix dependency property.
        /// </summary>
        public static DependencyProperty PrefixProperty = DependencyProperty.Register("Prefix", typeof(string), typeof(StartRecordingActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));

        /// <summary>
        /// Define the Directory dependency property.
        /// </summary>
        public static DependencyProperty DirectoryProperty = DependencyProperty.Register("Directory", typeof(string), typeof(StartRecordingActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));

        /// <summary>
        /// Define the PreBufferTime dependency property.
        /// </summary>
        public static DependencyProperty PreBufferTimeProperty = DependencyProperty.Register("PreBufferTime", typeof(PreBufferTime), typeof(StartRecordingActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));

        /// <summary>
        /// Define the Suffix dependency property.
        /// </summary>
        public static DependencyProperty SuffixProperty = DependencyProperty.Register("Suffix", typeof(string), typeof(StartRecordingActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));

        #endregion DependencyProperty

        #region Member Variable

        /// <summary>
        /// all labels which can be selected.
        /// </summary>
        private SelectableItemCollection<SelectableLabel> allLabels;

        /// <summary>
        /// Compensate the task.
        /// </summary>
        /// <param name="executionContext">activity execution context</param>
        /// <returns>Closed</returns>
        public ActivityExecutionStatus Compensate(ActivityExecutionContext executionContext)
        {
            // Hands OnCompensate to the base DoCompensate; OnCompensate takes the task runner and
            // queue name and passes them on to StopRecording together with the stored SessionId.
            return DoCompensate(executionContext, OnCompensate);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public StartRecordingActivity()
            : base()
        {
            // StartRecording passes Directory to new Uri(string), which throws UriFormatException
            // for an empty or relative path, so this default and any value set later must be an
            // absolute path.
            this.Directory = FileLocator.Instance.LogfilesPath;
            // Empty strings rather than null matter most for Tags, because StartRecording calls
            // Tags.Split with no null check; Prefix and Suffix are mapped from null to empty
            // anyway.
            this.Prefix = string.Empty;
            this.Subject = string.Empty;
            this.LogfileDescription = string.Empty;
            this.Tags = string.Empty;
            // PreBufferTime is turned into seconds by taking the enum's underlying number through
            // Convert.ToInt32, so this default decides the initial buffer length.
            this.PreBufferTime = PreBufferTime.None;
            // Takes the label collection from the label service; all selection state for Labels
            // and StartRecording is read from this collection.
            this.AllLabels = ServiceProviderLabelService.Instance.Labels;
            // Selecting every label makes a new activity record with all labels, and
            // ServiceProviderLabel then yields an empty string because the selected count equals
            // the total.
            this.AllLabels.SelectAll();
            this.FileName = string.Empty;
            return;
        }

        #endregion

        #region Properties

        /// <summary>
        /// the subject of the new start recording activity.
        /// </summary>
        [Browsable(true)]
        [LocalizedDescriptionAttribute("StringStartRecordingSubjectDescription", typeof(Resources))]
        [LocalizedDisplayNameAttribute("StringStartRecordingSubjectDisplayName", typeof(Resources))]
        [LocalizedCategoryAttribute("StringStartRecordingDetailsCategory", typeof(Resources))]
        [EditorAttribute(typeof(CustomTypeDescriptorHelper.Editor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Subject
        {
            get
            {
                return (string)(base.GetValue(StartRecordingActivity.SubjectProperty));
            }
            set
            {
                base.SetValue(StartRecordingActivity.SubjectProperty, value);
            }
        }

        /// <summary>
        /// the logfile description of the new start recording activity.
        /// </summary>
        [Browsable(true)]
        [LocalizedDescriptionAttribute("StringStartRecordingLogfileDescriptionDescription", typeof(Resources))]
        [LocalizedDisplayNameAttribute("StringStartRecordingLogfileDescriptionDisplayName", typeof(Resources))]
        [LocalizedCategoryAttribute("StringStartRecordingDetailsCategory", typeof(Resources))]
        [EditorAttribute(typeof(CustomTypeDescriptorHelper.Editor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string LogfileDescription
        {
            get
            {
                return (string)(base.GetValue(StartRecordingActivity.LogfileDescriptionProperty));
            }
            set
            {
                base.SetValue(StartRecordingActivity.LogfileDescriptionProperty, value);
            }
        }

        /// <summary>
        /// the tag list of the new start recording activity.
        /// </summary>
        [Browsable(true)]
        [LocalizedDescriptionAttribute("StringStartRecordingTagsDescription", typeof(Resources))]
        [LocalizedDisplayNameAttribute("StringStartRecordingTagsDisplayName", typeof(Resources))]
        [LocalizedCategoryAttribute("StringStartRecordingDetailsCategory", typeof(Resources))]
        [EditorAttribute(typeof(CustomTypeDescriptorHelper.Editor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Tags
        {
            get
            {
                return (string)(base.GetValue(StartRecordingActivity.TagsProperty));
            }
            set
            {
                base.SetValue(StartRecordingActivity.TagsProperty, value);
            }
        }

        /// <summary>
        /// the selected labels of the new start recording activity.
        /// </summary>
        [Browsable(false)]
        public NORRIRA.DataModel.Label[] Labels
        {
            get
            {
                // Every selected item must be a SelectableLabel; any other type becomes null after
                // the as-cast, and reading Item then throws NullReferenceException.
                return this.AllLabels.SelectedItems
                    .Select(item => item as SelectableLabel)
                    .Select(val => val.Item)
                    .ToArray();
            }
            set
            {
                // Clearing first makes the setter replace the selection instead of adding to it.
                this.AllLabels.UnselectAll();
                // Matches by Content rather than by reference, so labels from another source still
                // select their counterparts. Example: all labels A, B, C and value {A, C} selects
                // A and C; a value with no matching content is ignored, and a duplicate in value
                // yields the same label twice in the range.
                IEnumerable<SelectableLabel> selected =
                    from val in value
                    from lbl in this.AllLabels.Cast<SelectableLabel>()
                    where lbl.Item.Content == val.Content
                    select lbl;
                this.AllLabels.SelectRange(selected);
            }
        }

        /// <summary>
        /// the all labels of the new start recording activity.
        /// </summary>
        [Browsable(false)]
        [LocalizedDescriptionAttribute("StringStartRecordingAllLabelsDescription", typeof(Resources))]
        [LocalizedDisplayNameAttribute("StringStartRecordingAllLabelsDisplayName", typeof(Resources))]
        [LocalizedCategoryAttribute("StringStartRecordingCommonCategory", typeof(Resources))]
        [EditorAttribute(typeof(MultiSelectableItemEditor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SelectableItemCollection<SelectableLabel> AllLabels
        {
            get
            {
                // Serialization skips this collection; Labels has no Hidden marking and exposes
                // the same selection as plain Label objects.
                return this.allLabels;
            }
            set
            {
                this.allLabels = value;
            }
        }

        /// <summary>
        /// the id of session of the new start recording activity.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Identity SessionId
        {
            get
            {
                // Holds the identity of the writer started by StartRecording; it is written only
                // after a successful start.
                return (Identity)(base.GetValue(StartRecordingActivity.SessionIdProperty));
            }
            set
            {
                base.SetValue(StartRecordingActivity.SessionIdProperty, value);
                return;
            }
        }

        /// <summary>
        /// Gets the display name of the activity.
        /// </summary>
        public override NORRIRA.DataModel.Name DisplayName
        {
            get
            {
                // Builds a new Name from the resource on every read; OnExecute and
                // OnCreateActivityItem cast it through Term to string for tracking and for the
                // activity item.
                return new NORRIRA.DataModel.Name(Resources.StringStartRecordingDisplayName.ToString());
            }
        }

        /// <summary>
        /// FileName property - write when activity write occurs
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FileName
        {
            get
            {
                // StartRecording keeps the created file Uri in a local variable and never assigns
                // it here, so this stays as set by the constructor unless other code writes it.
                return (string)(base.GetValue(StartRecordingActivity.FileNameProperty));
            }
            set
            {
                base.SetValue(StartRecordingActivity.FileNameProperty, value);
            }
        }

        /// <summary>
        /// Prefix property - new file will begin with this string, default is "" 
        /// </summary>
        [Browsable(true)]
        [LocalizedCategoryAttribute("StringStartRecordingCommonCategory", typeof(Resources))]
        [LocalizedDescriptionAttribute("StringStartRecordingPrefixDescription", typeof(Resources))]
        [LocalizedDisplayNameAttribute("StringStartRecordingPrefixDisplayName", typeof(Resources))]
        [EditorAttribute(typeof(CustomTypeDescriptorHelper.Editor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Prefix
        {
            get
            {
                // Null and empty are treated the same when the unique file name is built.
                return (string)(base.GetValue(StartRecordingActivity.PrefixProperty));
            }
            set
            {
                base.SetValue(StartRecordingActivity.PrefixProperty, value);
                return;
            }
        }

        /// <summary>
        /// Directory property - new file will be created in this directory, default is logfiles path
        /// </summary>
        [Browsable(true)]
        [LocalizedCategoryAttribute("StringStartRecordingCommonCategory", typeof(Resources))]
        [LocalizedDescriptionAttribute("StringStartRecordingDirectoryDescription", typeof(Resources))]
        [LocalizedDisplayNameAttribute("StringStartRecordingDirectoryDisplayName", typeof(Resources))]
        [EditorAttribute(typeof(FolderNameEditor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Directory
        {
            get
            {
                // Edited with FolderNameEditor in the designer and used as the base Uri for the
                // new file.
                return (string)(base.GetValue(StartRecordingActivity.DirectoryProperty));
            }
            set
            {
                base.SetValue(StartRecordingActivity.DirectoryProperty, value);
                return;
            }
        }

        /// <summary>
        /// PreBufferTime property - new file preBufferTime default is none.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategoryAttribute("StringStartRecordingCommonCategory", typeof(Resources))]
        [LocalizedDescriptionAttribute("StringStartRecordingPreBufferingTimeDescription", typeof(Resources))]
        [LocalizedDisplayNameAttribute("StringStartRecordingPreBufferingTimeDisplayName", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public PreBufferTime PreBufferTime
        {
            get
            {
                // The underlying enum number is read as whole seconds. Example: a member whose
                // value is 10 gives a TimeSpan of 10 seconds for both writer creation and Start.
                return (PreBufferTime)(base.GetValue(StartRecordingActivity.PreBufferTimeProperty));
            }
            set
            {
                base.SetValue(StartRecordingActivity.PreBufferTimeProperty, value);
                return;
            }
        }

        /// <summary>
        /// Suffix property - suffix will be appended to the end of the file
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Suffix
        {
            get
            {
                // The constructor never sets Suffix, so it defaults to null; StartRecording turns
                // null into an empty string before creating the file name.
                return (string)(base.GetValue(StartRecordingActivity.SuffixProperty));
            }
            set
            {
                base.SetValue(StartRecordingActivity.SuffixProperty, value);
                return;
            }
        }

        #endregion Properties

        #region Polymorphism

        /// <summary>
        /// OnExecute
        /// </summary>
        /// <param name="executionContext"> the activity's executioncontext</param>
        /// <param name="taskRunner">ITaskRunner</param>
        /// <param name="queueName">queueName</param>
        /// <returns>a execution closed status</returns>
        protected override ActivityExecutionStatus OnExecute(ActivityExecutionContext executionContext, ITaskRunner taskRunner, string queueName)
        {
            // Either service may be missing: a null manager makes StartRecording return the
            // generic failure text, and a null route properties service only skips adding the
            // route's tags.
            IRouteWriterManager mgr = executionContext.GetService<IRouteWriterManager>();
            IRouteProperties service = executionContext.GetService<IRouteProperties>();

            // An empty or null reason means the recording started; any other value is the message
            // to report.
            string reason = this.StartRecording(mgr, service);
            if (string.IsNullOrEmpty(reason))
            {
                // The tracked label list is empty when every label is selected, as
                // ServiceProviderLabel defines.
                executionContext.TrackData(Resources.ServiceProviderAdditionTrackEntry, new AdditionEventArgs(this.ServiceProviderLabel, (string)(NORRIRA.DataModel.Term)DisplayName, executionContext.Activity.Name, AdditionStatus.Completed, null));
            }
            else
            {
                // The error entry carries the failure text from the first attempt only; failed
                // retries below add no tracking entries, and a successful retry does not add a
                // Completed entry either.
                executionContext.TrackData(Resources.ServiceProviderAdditionTrackEntry, new AdditionEventArgs(this.ServiceProviderLabel, (string)(NORRIRA.DataModel.Term)DisplayName, executionContext.Activity.Name, AdditionStatus.Error, reason));
                // Stores the exception in FailureAction.UserData under the Exception type before
                // Evaluate runs, so it is available to the condition while it decides.
                FailureAction.UserData[typeof(Exception)] = new InvalidOperationException(Resources.StringStartRecordingFailed);

                // Loops while Evaluate returns false, retrying StartRecording each time; it stops
                // when Evaluate returns true or a retry returns empty text. Exceptions other than
                // RouteCreateException leave the loop and this method.
                while (!this.FailureAction.Evaluate(this, executionContext))
                {
                    if (string.IsNullOrEmpty(this.StartRecording(mgr, service)))
                    {
                        break;
                    }
                }
            }

            // Always reports Closed; success or failure is recorded in ActivityResult, which each
            // StartRecording call overwrites, so the last attempt decides it.
            return ActivityExecutionStatus.Closed;
        }

        /// <summary>
        /// OnCompensate
        /// </summary>
        /// <param name="executionContext"> the activity's executioncontext</param>
        /// <param name="taskRunner">ITaskRunner</param>
        /// <param name="queueName">queueName</param>
        /// <returns>a execution closed status</returns>
        protected ActivityExecutionStatus OnCompensate(ActivityExecutionContext executionContext, ITaskRunner taskRunner, string queueName)
        {
            IRouteWriterManager mgr = executionContext.GetService<IRouteWriterManager>();
            // Stops the recording named by SessionId; this depends on OnExecute having stored it
            // after a successful start.
            StopRecordingActivity.StopRecording(Tracer, mgr, this.SessionId, taskRunner, queueName);
            return ActivityExecutionStatus.Closed;
        }

        /// <summary>
        /// define if the item active.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="queueEventArgs">queueEventArgs</param>
        /// <param name="item">write item</param>
        protected override void OnItemAvailable(object sender, QueueEventArgs queueEventArgs, object item)
        {
            // Queue items get no handling in this activity.
            return;
        }

        /// <summary>
        /// create an activity item, which will be send to the server.
        /// </summary>
        /// <param name="filters">activity filters</param>
        /// <param name="categories">activity categories</param>
        /// <param name="labels">activity item label</param>
        /// <returns>an activity item</returns>
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            // Wraps the display name and the description resource in an activity item typed to
            // this class, passing the filters, categories and labels through unchanged.
            return new ActivityItem<StartRecordingActivity>((string)(NORRIRA.DataModel.Term)DisplayName, Resources.StringStartRecordingDescription, filters, categories, labels);
        }

        #endregion Polymorphism

        private string ServiceProviderLabel
        {
            get
            {
                // Reads the selection once, so the count check and the join use the same snapshot.
                NORRIRA.DataModel.Label[] labels = this.Labels;
                // Compares counts only. Example: 3 labels in total with all 3 selected returns an
                // empty string, meaning no label restriction.
                if (labels.Count() == this.AllLabels.Count) { return string.Empty; }
                // Joins the content of valid selected labels with commas. Example: A and C
                // selected, C not valid, gives "A"; invalid labels are left out, but they still
                // count toward the all-selected test above.
                return string.Join(",", labels.Where(l => l.Valid).Select(l => l.Content));
            }
        }

        private string StartRecording(IRouteWriterManager mgr, IRouteProperties properties)
        {
            // Text is the failure message, and an empty value means success all the way through;
            // with no manager the call fails at once without touching the writer or SessionId.
            string text = mgr == null ? Resources.StringStartRecordingFailed : string.Empty;
            if (mgr != null)
            {
                // The manager makes the name unique inside Directory; null prefix or suffix are
                // passed as empty strings.
                Uri fileName = mgr.CreateUniqueFileName(new Uri(this.Directory), string.IsNullOrEmpty(this.Prefix) ? string.Empty : this.Prefix, string.IsNullOrEmpty(this.Suffix) ? string.Empty : this.Suffix);
        
                // Unwraps the selected SelectableLabel items into the Label array stored with the
                // new route, the same projection the Labels getter uses.
                var labels = this.AllLabels.SelectedItems.Select(item => new { item, lbl = item as SelectableLabel }).Select(a => a.lbl.Item).ToArray();
                IRouteWriter writer = null;
                try
                {
                    // The pre-buffer span is computed from the enum's number as seconds and given
                    // both here and to Start below.
                    writer = mgr.Create(fileName, RouteMode.Create, new TimeSpan(0, 0, Convert.ToInt32(PreBufferTime, CultureInfo.CurrentCulture)), labels);
                }
                catch (Domain.Route.RouteCreateException ex)
                {
                    // Only these two causes get specific messages; any other cause leaves text
                    // empty, so the generic message is set further down.
                    if (ex.Cause == Domain.Route.RouteCreateCause.NotEnoughStorageAvaiable) { text = Resources.StringStartRecordingFailedLocalDriveIsNotAvailable; }
                    if (ex.Cause == Domain.Route.RouteCreateCause.Corrupt) { text = Resources.StringStartRecordingFailedDatabaseIsCorrupted; }
                    // Clearing the writer sends control to the failure branch below instead of
                    // configuring a writer.
                    writer = null;
                }

                if (writer != null)
                {
                    writer.SetSubject(Subject);
                    writer.SetDescription(LogfileDescription);
                    // Splits on commas and semicolons without trimming. Example: "a, b;;c" gives
                    // "a", " b", "" and "c", and an empty Tags gives one empty string.
                    string[] tags = Tags.Split(new char[2] { ',', ';' });
                    if (properties != null)
                    {
                        // Union appends the route's own tags and drops duplicates, keeping the
                        // user tags first.
                        tags = tags.Union(properties.GetTags()).ToArray<string>();
                    }
                    
                    writer.AddTags(tags);
                    // The writer is configured with subject, description and tags before Start is
                    // called.
                    writer.Start(new System.TimeSpan(0, 0, Convert.ToInt32(PreBufferTime,CultureInfo.CurrentCulture)));
                    // Stored only after Start returns; on any failure SessionId keeps whatever
                    // value it had before.
                    this.SessionId = writer.InstanceIdentity;
                }
                else if (string.IsNullOrEmpty(text))
                {
                    // Covers a null writer with no specific cause mapped from the exception.
                    text = Resources.StringStartRecordingFailed;
                }
            }
            // Sets the result on every call, including retries, so it always matches the returned
            // text.
            base.ActivityResult = string.IsNullOrEmpty(text) ? ServiceControlActivityResult.Succeeded : ServiceControlActivityResult.Failed;
            return text;
        }
    }
}
