/*
 * Snippet that drops a ready-made sequence into a workflow: connect to the network, run the social
 * network activity, then disconnect, listed under the Network service category.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Workflow.ComponentModel;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesIPSeq.png")]
    public class SocialNetworkSnippet : SnippetActivity
    {
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            return CreateActivityItem<SocialNetworkSnippet>(filters, categories);
        }

        /// <summary>
        /// Returns fresh instances on each call, in execution order: connect first and disconnect
        /// last, so the social network step runs inside the connection.
        /// </summary>
        protected override IEnumerable<Activity> OnGetCompositeActivities(System.Action<System.Collections.ICollection> identificationHandler)
        {
            List<Activity> activities = new List<Activity>();
            activities.Add(new NetworkConnectActivity());
            activities.Add(new SocialNetworkActivity());
            activities.Add(new NetworkDisconnectActivity());
            return activities;
        }

        /// <summary>
        /// The only category is the Network member of ServiceCategories, as a string.
        /// </summary>
        protected override IEnumerable<string> OnGetCategories()
        {
            List<string> categories = new List<string>();
            categories.Add(ServiceCategories.Network.ToString());
            return categories;
        }
    }
}
