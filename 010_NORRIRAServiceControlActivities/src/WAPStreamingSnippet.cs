using System;
using System.Collections.Generic;
using NORRIRA.Services;
using NORRIRA.ServiceControl.ComponentModel;
using System.Workflow.ComponentModel;
using System.Drawing;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// WAP video streaming snippet
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesVideoSeq.png")]
    public class WapStreamingSnippet : SnippetActivity
    {
        /// <summary>
        /// Called when [get composite activities].
        /// </summary>
        /// <param name="identificationHandler">The identification handler.</param>
        /// <returns></returns>
        protected override IEnumerable<Activity> OnGetCompositeActivities(System.Action<System.Collections.ICollection> identificationHandler)
        {
            // Keep connect first and disconnect last so the WAP streaming test sits between them.
            // Fresh instances are created on each call, so two snippets placed in one workflow
            // never share an activity object.
            return new List<Activity>() { new NetworkConnectActivity(), new WapStreamingActivity(), new NetworkDisconnectActivity() };
        }

        /// <summary>
        /// Called when [get categories].
        /// </summary>
        /// <returns></returns>
        protected override IEnumerable<string> OnGetCategories()
        {
            // This is filed under Video like StreamingSnippet, not IP like WapGetSnippet. Enum
            // ToString gives the member name, so renaming the member changes the category text.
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
            return CreateActivityItem<WapStreamingSnippet>(filters, categories);
        }
    }
}
