/*
 * Defines the start and stop workflow activities for the timeslot scan, both bound to TimeslotScan
 * through their generic base classes. Each builds its toolbox item by handing its own type to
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
    public class StartTimeslotScanActivity : StartScanActivity<TimeslotScan>
    {
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StartTimeslotScanActivity>(filters, categories, labels);
        }
    }

    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    public class StopTimeslotScanActivity : StopScanActivity<TimeslotScan>
    {
        /// <summary>
        /// Ties this stop to StartTimeslotScanActivity; if either class is renamed or replaced,
        /// update this line so the pair stays matched.
        /// </summary>
        public override System.Type MatchingStartType  {  get { return typeof(StartTimeslotScanActivity); } }
	
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StopTimeslotScanActivity>(filters, categories, labels);
        }
    }
}
