/*
 * Defines the start and stop workflow activities for the RSSI scan, both bound to RssiScan through
 * StartScanActivity and StopScanActivity. Each builds its toolbox item by passing its own type to
 * CreateActivityItem.
 */
using System.Collections.Generic;
using System.Drawing;

using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    public class StartRssiScanActivity : StartScanActivity<RssiScan>
    {
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StartRssiScanActivity>(filters, categories, labels);
        }
    }

    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    public class StopRssiScanActivity : StopScanActivity<RssiScan>
    {
        /// <summary>
        /// Ties this stop to StartRssiScanActivity, the start class above; keep the two in step
        /// when either is renamed or replaced.
        /// </summary>
        public override System.Type MatchingStartType  {  get { return typeof(StartRssiScanActivity); } }
	
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StopRssiScanActivity>(filters, categories, labels);
        }
    }
}
