/*
 * Binds the generic start-scan step to the SpectrumScan service; everything but the activity-item
 * factory comes from StartScanActivity.
 */
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Services;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    public class StartSpectrumScanActivity : StartScanActivity<SpectrumScan>
    {
        // Methods
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            // Passes its own type, with filters, categories and labels unchanged, to the base
            // factory.
            return base.CreateActivityItem<StartSpectrumScanActivity>(filters, categories, labels);
        }
    }
}
