/*
 * Stop-scan activity for the CpichScan service with the scan toolbox icon; MatchingStartType pairs
 * it with StartCpichScanActivity, and its catalog item is built under the StopCpichScanActivity
 * type from the given filters, categories and labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services;
using NORRIRA.ServiceControl.Activities.Properties;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(ResourceFinder),"ServicesScanCon.png")]
    public class StopCpichScanActivity : StopScanActivity<CpichScan>
    {
        public override Type MatchingStartType
        {
            get { return typeof(StartCpichScanActivity); }
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return CreateActivityItem<StopCpichScanActivity>(filters, categories, labels);
        }
    }
}
