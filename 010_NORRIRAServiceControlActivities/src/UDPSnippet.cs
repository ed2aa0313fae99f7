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
    /// UDP snippet
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesIPSeq.png")]
    public class UdpSnippet : SnippetActivity
    {
        /// <summary>
        /// Called when [get composite activities].
        /// </summary>
        /// <param name="identificationHandler">The identification handler.</param>
        /// <returns></returns>
        protected override IEnumerable<Activity> OnGetCompositeActivities(System.Action<System.Collections.ICollection> identificationHandler)
        {
            // The steps are listed in run order: connect, the UDP test, then disconnect. Keep the
            // test between the two. Each call returns fresh instances, so nothing is shared
            // between snippets.
            return new List<Activity>() { new NetworkConnectActivity(), new UdpActivity(), new NetworkDisconnectActivity() };
        }

        /// <summary>
        /// Called when [get categories].
        /// </summary>
        /// <returns></returns>
        protected override IEnumerable<string> OnGetCategories()
        {
            // This is filed under IP, like the WAP get and bandwidth snippets; the streaming
            // snippets use Video instead.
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
            return CreateActivityItem<UdpSnippet>(filters, categories);
        }
    }
}
