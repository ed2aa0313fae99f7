/*
 * Start-scan activity for the CpichScan service with the scan toolbox icon; its catalog item is
 * built under the StartCpichScanActivity type, and StopCpichScanActivity names it as its matching
 * start.
 */
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceControl.Runtime;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    public class StartCpichScanActivity : StartScanActivity<CpichScan>
    {
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return CreateActivityItem<StartCpichScanActivity>(filters, categories, labels);
        }
    }
}
