/*
 * Service activity for the SocialNetwork service, shown in the toolbox with the ServicesIPCon.png
 * bitmap.
 */
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Services;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesIPCon.png")]
    public class SocialNetworkActivity : ServiceActivity<SocialNetwork>
    {
        /// <summary>
        /// Builds the toolbox item through the base helper, typed to this class, passing filters,
        /// categories and labels unchanged.
        /// </summary>
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return CreateActivityItem<SocialNetworkActivity>(filters, categories, labels);
        }
    }
}
