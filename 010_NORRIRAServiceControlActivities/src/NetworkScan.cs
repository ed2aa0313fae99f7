/*
 * Defines the start and stop workflow activities for the network scan, both bound to NetworkScan
 * through StartScanActivity and StopScanActivity. Each hands its own type to CreateActivityItem to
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
    public class StartNetworkScanActivity : StartScanActivity<NetworkScan>
    {
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StartNetworkScanActivity>(filters, categories, labels);
        }
    }

    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    public class StopNetworkScanActivity : StopScanActivity<NetworkScan>
    {
        /// <summary>
        /// Ties this stop to StartNetworkScanActivity, the start that NetworkScanSnippet places
        /// ahead of it; change both together.
        /// </summary>
        public override System.Type MatchingStartType  {  get { return typeof(StartNetworkScanActivity); } }
	
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return this.CreateActivityItem<StopNetworkScanActivity>(filters, categories, labels);
        }
    }
}
