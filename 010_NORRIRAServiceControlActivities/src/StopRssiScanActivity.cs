/*
 * Stop step for the RssiScan service, built on StopScanActivity; it supplies its activity item and
 * the start type it matches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Services;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    public class StopRssiScanActivity : StopScanActivity<RssiScan>
    {
        // Methods
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return base.CreateActivityItem<StopRssiScanActivity>(filters, categories, labels);
        }

        /// <summary>
        /// Returns StartRssiScanActivity, the type RssiScanSnippet pairs this stop step with by
        /// name.
        /// </summary>
        public override Type MatchingStartType
        {
            get
            {
                return typeof(StartRssiScanActivity);
            }
        }
    }
}
