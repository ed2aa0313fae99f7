using NORRIRA.Domain.ServiceControl;
using NORRIRA.Services;
using NORRIRA.ServiceControl.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// Video test activity
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesVideoCon.png")]
    [System.CLSCompliant(false)]
    public class StreamingActivity : ServiceActivity<Streaming>
    {
        /// <summary>
        /// Called when [create activity item].
        /// </summary>
        /// <param name="filters">The filters.</param>
        /// <param name="categories">The category.</param>
        /// <param name="labels">The labels.</param>
        /// <returns></returns>
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            // StreamingSnippet creates this class between connect and disconnect. Renaming it
            // means changing both this type argument and that snippet's list.
            return CreateActivityItem<StreamingActivity>(filters, categories, labels);
        }
    }
}
