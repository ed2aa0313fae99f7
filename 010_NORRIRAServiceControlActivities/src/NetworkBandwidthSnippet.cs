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
    /// Network bandwidth snippet
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesIPSeq.png")]
    public class NetworkBandwidthSnippet : SnippetActivity
    {
        /// <summary>
        /// Called when [get composite activities].
        /// </summary>
        /// <param name="identificationHandler">The identification handler.</param>
        /// <returns></returns>
        protected override IEnumerable<Activity> OnGetCompositeActivities(System.Action<System.Collections.ICollection> identificationHandler)
        {
            // Keep connect first and disconnect last so the bandwidth test sits between them. Each
            // call builds new instances, so no activity object is shared between snippets dropped
            // into one workflow.
            return new List<Activity>() { new NetworkConnectActivity(), new NetworkBandwidthActivity(), new NetworkDisconnectActivity() };
        }

        /// <summary>
        /// Called when [get categories].
        /// </summary>
        /// <returns></returns>
        protected override IEnumerable<string> OnGetCategories()
        {
            // Enum ToString gives the member name, so renaming ServiceCategories.IP changes this
            // category string for every IP snippet.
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
            return CreateActivityItem<NetworkBandwidthSnippet>(filters, categories);
        }
    }
}
