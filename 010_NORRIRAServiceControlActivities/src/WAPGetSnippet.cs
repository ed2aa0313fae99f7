using System.Collections.Generic;
using System.Drawing;
using System.Workflow.ComponentModel;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// WAP get snippet
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesIPSeq.png")]
    public class WapGetSnippet : SnippetActivity
    {
        /// <summary>
        /// Called when [get composite activities].
        /// </summary>
        /// <param name="identificationHandler">The identification handler.</param>
        /// <returns></returns>
        protected override IEnumerable<Activity> OnGetCompositeActivities(System.Action<System.Collections.ICollection> identificationHandler)
        {
            // Keep connect first and disconnect last so the WAP get sits between them. A new list
            // and new activities are built on every call, so no instance is shared between
            // snippets.
            return new List<Activity>() { new NetworkConnectActivity(), new WapGetActivity(), new NetworkDisconnectActivity() };
        }

        /// <summary>
        /// Called when [get categories].
        /// </summary>
        /// <returns></returns>
        protected override IEnumerable<string> OnGetCategories()
        {
            // Enum ToString gives the member name, so renaming ServiceCategories.IP changes this
            // category string.
            return new List<string>() { ServiceCategories.IP.ToString() };
        }

        /// <summary>
        /// Called when [create activity item].
        /// </summary>
        /// <param name="filters">The filters.</param>
        /// <param name="categories">The category.</param>
        /// <returns></returns>
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            return CreateActivityItem<WapGetSnippet>(filters, categories);
        }
    }
}
