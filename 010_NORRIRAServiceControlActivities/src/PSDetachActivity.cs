using NORRIRA.Domain.ServiceControl;
using NORRIRA.Services;
using NORRIRA.ServiceControl.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// Represents a service activity that perform a PSDetach service
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesIPCon.png")]
    public class PSDetachActivity : ServiceActivity<PSDetach>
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
            // The type argument must stay PSDetachActivity. Attach and detach share one toolbox
            // bitmap and an identical override body, so a wrong argument here is easy to miss.
            return CreateActivityItem<PSDetachActivity>(filters, categories, labels);
        }
    }
}
