using NORRIRA.Domain.ServiceControl;
using NORRIRA.Services;
using NORRIRA.ServiceControl.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// SmS receive activity
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesMessagingCon.png")]
    public class SmsReceiveActivity : ServiceActivity<SmsReceive>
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
            // This shares the messaging bitmap and an identical body with SmsSendActivity. The
            // type argument must name this class so the item is created for the receive activity,
            // not the send one.
            return CreateActivityItem<SmsReceiveActivity>(filters, categories, labels);
        }
    }
}
