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
    /// Streaming snippet
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesVideoSeq.png")]
    public class StreamingSnippet : SnippetActivity
    {

        /// <summary>
        /// Called when [get composite activities].
        /// </summary>
        /// <param name="identificationHandler">The identification handler.</param>
        /// <returns></returns>
        protected override IEnumerable<Activity> OnGetCompositeActivities(System.Action<System.Collections.ICollection> identificationHandler)
        {
            // Keep connect first and disconnect last so the streaming test sits between them. New
            // instances are built on every call, so two snippets never share activity objects.
            return new List<Activity>() { new NetworkConnectActivity(), new StreamingActivity(), new NetworkDisconnectActivity() };
        }

        /// <summary>
        /// Called when [get categories].
        /// </summary>
        /// <returns></returns>
        protected override IEnumerable<string> OnGetCategories()
        {
            // Enum ToString gives the member name, so renaming ServiceCategories.Video changes
            // this category string.
            return new List<string>() { ServiceCategories.Video.ToString() };
        }

        /// <summary>
        /// Called when [create activity item].
        /// </summary>
        /// <param name="filters">The filters.</param>
        /// <param name="categories">The category.</param>
        /// <returns></returns>
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            // Snippets override the two-argument form, which takes no labels. The type argument
            // must name this snippet class.
            return CreateActivityItem<StreamingSnippet>(filters, categories);
        }
    }
}
