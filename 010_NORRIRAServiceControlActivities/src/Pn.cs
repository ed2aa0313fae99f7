/*
 * Defines the start and stop workflow activities for the PN scan, both bound to PnScan through
 * StartScanActivity and StopScanActivity. Each builds its toolbox item by passing its own type to
 * CreateActivityItem.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    public class StartPnScanActivity : StartScanActivity<PnScan>
    {
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StartPnScanActivity>(filters, categories, labels);
        }
    }

    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    public class StopPnScanActivity : StopScanActivity<PnScan>
    {
        /// <summary>
        /// Names StartPnScanActivity as the start this stop belongs to; renaming or replacing
        /// either class means updating this line.
        /// </summary>
        public override System.Type MatchingStartType  {  get { return typeof(StartPnScanActivity); } }
	
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StopPnScanActivity>(filters, categories, labels);
        }
    }
}
