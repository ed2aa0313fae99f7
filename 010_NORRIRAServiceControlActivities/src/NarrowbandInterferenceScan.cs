/*
 * Defines the start and stop workflow activities for the narrowband interference scan, both bound
 * to NarrowbandInterferenceScan through their generic base classes. Each one builds its toolbox
 * item by passing its own concrete type, with the filters, categories and labels, to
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
    public class StartNarrowbandInterferenceScanActivity : StartScanActivity<NarrowbandInterferenceScan>
    {
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StartNarrowbandInterferenceScanActivity>(filters, categories, labels);
        }
    }

    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    public class StopNarrowbandInterferenceScanActivity : StopScanActivity<NarrowbandInterferenceScan>
    {
        /// <summary>
        /// Must return the start class above; the narrowband snippet places an instance of that
        /// class before this stop and links the two by name.
        /// </summary>
        public override System.Type MatchingStartType  {  get { return typeof(StartNarrowbandInterferenceScanActivity); } }
	
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StopNarrowbandInterferenceScanActivity>(filters, categories, labels);
        }
    }

}
