using NORRIRA.Domain.ServiceControl;
using NORRIRA.Services;
using NORRIRA.ServiceControl.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// Sms send activity
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesMessagingCon.png")]
    public class SmsSendActivity : ServiceActivity<SmsSend>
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
            // This shares the messaging bitmap and an identical body with SmsReceiveActivity. The
            // type argument must name this class so the item is created for the send activity, not
            // the receive one.
            return CreateActivityItem<SmsSendActivity>(filters, categories, labels);
        }
    }
}
