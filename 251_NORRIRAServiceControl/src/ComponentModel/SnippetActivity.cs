/*
 * Base for toolbox snippets: derived classes supply the activities a snippet expands into, its
 * categories and its activity item through protected template methods, and the internal members
 * expose these to the rest of the assembly.
 */
namespace NORRIRA.ServiceControl.ComponentModel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Workflow.ComponentModel;
    using Domain.ServiceControl;

    [ToolboxItem(typeof(SnippetActivityToolboxItem))]
    public abstract class SnippetActivity : Activity
    {
        // The snippets of the activities part construct their base without arguments (the workflow's default name).
        protected SnippetActivity()
        {
        }

        protected SnippetActivity(string name, string description)
            : base(name)
        {
            Description = description;
        }
        #region abstract members

        /// <summary>
        /// Returns the activities the snippet expands into; the handler is passed through unchanged
        /// from GetCompositeActivities.
        /// </summary>
        protected abstract IEnumerable<Activity> OnGetCompositeActivities(Action<ICollection> identificationHandler);

        protected abstract IEnumerable<string> OnGetCategories();

        protected abstract ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories);

        #endregion

        /// <summary>
        /// Helper for snippets that can be recreated with a parameterless constructor: builds a
        /// generic item from this instance's Name and Description with an empty label list.
        /// </summary>
        protected ActivityItem CreateActivityItem<TActivity>(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
            where TActivity : SnippetActivity, new()
        {
            return new ActivityItem<TActivity>(Name, Description, filters, categories, new List<NORRIRA.Domain.ServiceControl.ActivityItemLabel>());
        }

        internal ActivityItem CreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            return OnCreateActivityItem(filters, categories);
        }

        internal IEnumerable<Activity> GetCompositeActivities(Action<ICollection> identificationHandler)
        {
            return OnGetCompositeActivities(identificationHandler);
        }

        /// <summary>
        /// Recomputed on every read, since each access calls OnGetCategories again.
        /// </summary>
        internal IEnumerable<string> Categories
        {
            get
            {
                return OnGetCategories();
            }
        }
    }
}
