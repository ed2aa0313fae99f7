/*
 * Defines only a start activity for the enhanced power scan, bound to EnhancedPowerScan through
 * StartScanActivity. It builds its toolbox item by passing its own type to CreateActivityItem.
 */
using System.Collections.Generic;
using System.Drawing;

using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    public class StartEnhancedPowerScanActivity : StartScanActivity<EnhancedPowerScan>
    {
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StartEnhancedPowerScanActivity>(filters, categories, labels);
        }
    }
}
