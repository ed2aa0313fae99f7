using NORRIRA.Domain.ServiceControl;
using NORRIRA.Services;
using NORRIRA.ServiceControl.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// IP unregistration from a SIP server activity
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesIPCon.png")]
    public class UnregisterActivity : ServiceActivity<SipUnregister>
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
            // The service type and body are the same as SipUnregisterActivity's. Keep this type
            // argument as UnregisterActivity so the two calls stay apart.
            return CreateActivityItem<UnregisterActivity>(filters, categories, labels);
        }
    }
}
