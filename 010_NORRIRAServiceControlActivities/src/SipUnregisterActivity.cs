using NORRIRA.Domain.ServiceControl;
using NORRIRA.Services;
using NORRIRA.ServiceControl.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// IP unregistration to a SIP server activity
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesIPCon.png")]
    public class SipUnregisterActivity : ServiceActivity<SipUnregister>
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
            // This class and UnregisterActivity both wrap SipUnregister with no constructor
            // arguments, so only this type argument separates their calls. Unlike the register
            // pair, they derive from plain ServiceActivity.
            return CreateActivityItem<SipUnregisterActivity>(filters, categories, labels);
        }
    }
}
