/*
 * Builds a reusable snippet whose child activities are a configuration sequence, a while loop
 * wrapping a measurement sequence, and a second configuration sequence. Its three overrides supply
 * the base SnippetActivity with these children, the flow control category and the toolbox item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceControl.Activities.Properties;
using NORRIRA.ServiceControl.ComponentModel;
using ActivityExecutionStatus = System.Workflow.ComponentModel.ActivityExecutionStatus;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// The toolbox icon is looked up as a resource relative to SequenceActivity's type.
    /// </summary>
    [ToolboxBitmap(typeof(SequenceActivity), "Resources.Sequence.png")]
    public class ScriptSnippet : SnippetActivity
    {
        protected override IEnumerable<Activity> OnGetCompositeActivities(Action<ICollection> identificationHandler)
        {
            // A new tree is built on every call, and the loop holds the measurement sequence as
            // its only child.
            var whileActivity = new WhileActivity();
            whileActivity.Activities.Add(new MeasurementSequenceActivity());
            return new List<Activity>
            {
                new ConfigurationSequenceActivity(),
                whileActivity,
                new ConfigurationSequenceActivity(),
            };
        }

        protected override IEnumerable<string> OnGetCategories()
        {
            return new List<string> { Resources.StringFlowControlCategoryName };
        }

        protected override ActivityItem OnCreateActivityItem(
            IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            return CreateActivityItem<ScriptSnippet>(filters, categories);
        }
    }
}
