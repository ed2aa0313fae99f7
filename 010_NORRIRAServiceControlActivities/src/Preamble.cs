/*
 * Defines the start and stop workflow activities for the preamble scan, both bound to PreambleScan
 * through their generic base classes. Each hands its own concrete type to CreateActivityItem to
 * build its toolbox item.
 */
using System.Collections.Generic;
using System.Drawing;

using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    public class StartPreambleScanActivity : StartScanActivity<PreambleScan>
    {
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StartPreambleScanActivity>(filters, categories, labels);
        }
    }

    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    public class StopPreambleScanActivity : StopScanActivity<PreambleScan>
    {
        /// <summary>
        /// Pairs this stop with StartPreambleScanActivity; both classes must be changed together.
        /// </summary>
        public override System.Type MatchingStartType  {  get { return typeof(StartPreambleScanActivity); } }
	
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StopPreambleScanActivity>(filters, categories, labels);
        }
    }

}
