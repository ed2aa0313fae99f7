/*
 * Defines the start and stop workflow activities for the signal scan, both bound to SignalScan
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
    public class StartSignalScanActivity : StartScanActivity<SignalScan>
    {
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StartSignalScanActivity>(filters, categories, labels);
        }
    }

    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    public class StopSignalScanActivity : StopScanActivity<SignalScan>
    {
        /// <summary>
        /// Names StartSignalScanActivity as the matching start for this stop; if either class is
        /// renamed or replaced, update this line.
        /// </summary>
        public override System.Type MatchingStartType  {  get { return typeof(StartSignalScanActivity); } }
	
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StopSignalScanActivity>(filters, categories, labels);
        }
    }
}
