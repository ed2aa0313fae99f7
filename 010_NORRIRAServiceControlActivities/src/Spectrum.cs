/*
 * Defines the start and stop workflow activities for the spectrum scan, both bound to SpectrumScan
 * through StartScanActivity and StopScanActivity. Each builds its toolbox item by passing its own
 * type to CreateActivityItem.
 */
using System.Collections.Generic;
using System.Drawing;

using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    public class StartSpectrumScanActivity : StartScanActivity<SpectrumScan>
    {
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StartSpectrumScanActivity>(filters, categories, labels);
        }
    }

    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    public class StopSpectrumScanActivity : StopScanActivity<SpectrumScan>
    {
        /// <summary>
        /// Pairs this stop with StartSpectrumScanActivity, the start class above; the two must be
        /// changed together.
        /// </summary>
        public override System.Type MatchingStartType  {  get { return typeof(StartSpectrumScanActivity); } }
	
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StopSpectrumScanActivity>(filters, categories, labels);
        }
    }
}
