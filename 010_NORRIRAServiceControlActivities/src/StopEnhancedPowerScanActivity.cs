/*
 * Stop-scan activity for the EnhancedPowerScan service with the scan toolbox icon;
 * MatchingStartType pairs it with StartEnhancedPowerScanActivity, and its catalog item is built
 * under the StopEnhancedPowerScanActivity type from the given filters, categories and labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services;
using NORRIRA.ServiceControl.Activities.Properties;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(ResourceFinder),"ServicesScanCon.png")]
    public class StopEnhancedPowerScanActivity : StopScanActivity<EnhancedPowerScan>
    {
        public override Type MatchingStartType
        {
            get { return typeof(StartEnhancedPowerScanActivity); }
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return CreateActivityItem<StopEnhancedPowerScanActivity>(filters, categories, labels);
        }
    }
}
