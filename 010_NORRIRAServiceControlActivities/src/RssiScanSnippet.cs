/*
 * Returns the steps of an RSSI scan snippet: a start step for RssiScan, a wait step and its stop
 * step, in run order. The stop step gets the start step's name after the identification handler
 * has run. On success the caller owns the list; on failure the steps built so far are disposed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Workflow.ComponentModel;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanSeq.png")]
    public class RssiScanSnippet : SnippetActivity
    {
        // Methods
        protected override IEnumerable<Activity> OnGetCompositeActivities(Action<ICollection> identificationHandler)
        {
            StartRssiScanActivity start = null;
            StopRssiScanActivity stop = null;
            try
            {
                start = new StartRssiScanActivity();
                stop = new StopRssiScanActivity();
                List<Activity> list = new List<Activity> { start, new WaitActivity(), stop };
                // The handler sees all three steps before the name is copied into the stop step on
                // the next line.
                identificationHandler(list);
                stop.StartInfiniteServiceActivity = start.Name;
                return list;
            }
            catch
            {
                // Each step is disposed only if its constructor finished; throw then rethrows the
                // original exception.
                if (start != null)
                {
                    start.Dispose();
                }
                if (stop != null)
                {
                    stop.Dispose();
                }
                throw;
            }
        }

        protected override IEnumerable<string> OnGetCategories()
        {
            List<string> list = new List<string>();
            list.Add(ServiceCategories.Scan.ToString());
            return list;
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            return base.CreateActivityItem<RssiScanSnippet>(filters, categories);
        }
    }
}
