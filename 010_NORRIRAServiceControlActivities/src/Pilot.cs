/*
 * Defines the start and stop workflow activities for the pilot scan, both bound to PilotScan
 * through their generic base classes. Each builds its toolbox item by passing its own type, with
 * the filters, categories and labels, to CreateActivityItem.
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
    public class StartPilotScanActivity : StartScanActivity<PilotScan>
    {
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StartPilotScanActivity>(filters, categories, labels);
        }
    }

    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    public class StopPilotScanActivity : StopScanActivity<PilotScan>
    {
        /// <summary>
        /// Pairs this stop with StartPilotScanActivity, the start that PilotScanSnippet puts before
        /// it; the two must change together.
        /// </summary>
        public override System.Type MatchingStartType { get { return typeof(StartPilotScanActivity); } }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StopPilotScanActivity>(filters, categories, labels);
        }
    }
}
