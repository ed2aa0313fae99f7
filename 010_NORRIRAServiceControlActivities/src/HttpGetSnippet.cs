/*
 * Defines a toolbox snippet under the IP category that chains a network connect step, an HTTP GET
 * step and a network disconnect step. The SnippetActivity base asks it for its children, its
 * category names and its toolbox item.
 */
using System;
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
    /// This activity is a composition of three basic activities (<see cref="NetworkConnectActivity"/>, <see cref="HttpGetActivity" />, and <see cref="NetworkDisconnectActivity" />.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesIPSeq.png")]
    public class HttpGetSnippet : SnippetActivity
    {
        #region Protected methods: SnippetActivity specialization

        /// <summary>
        /// Each call returns a fresh list of three new activities in connect, get, disconnect
        /// order, so snippets never share child instances.
        /// </summary>
        protected override IEnumerable<Activity> OnGetCompositeActivities(Action<System.Collections.ICollection> identificationHandler)
        {
            List<Activity> compositeActivities = new List<Activity>();
            compositeActivities.Add(new NetworkConnectActivity());
            compositeActivities.Add(new HttpGetActivity());
            compositeActivities.Add(new NetworkDisconnectActivity());

            return compositeActivities;
        }

        protected override IEnumerable<string> OnGetCategories()
        {
            List<string> categories = new List<string>();
            // Exactly one category is returned, the string form of ServiceCategories.IP, so the
            // snippet is filed under that single category.
            categories.Add(ServiceCategories.IP.ToString());

            return categories;
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            return CreateActivityItem<HttpGetSnippet>(filters, categories);
        }

        #endregion
    }
}
