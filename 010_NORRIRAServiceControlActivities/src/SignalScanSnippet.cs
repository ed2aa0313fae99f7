/*
 * Assembles the signal scan snippet from a start step for SignalScan, a wait step and the matching
 * stop step, in that order. After the identification handler has processed the list, the stop step
 * is told the start step's name. Categories come back as a single scan entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Workflow.ComponentModel;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.Activities;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanSeq.png")]
    public class SignalScanSnippet : SnippetActivity
    {
        protected override IEnumerable<Activity> OnGetCompositeActivities(Action<ICollection> identificationHandler)
        {
            // Kept null until built, so the catch block skips any step whose constructor did not
            // complete.
            StartSignalScanActivity start = null;
            StopSignalScanActivity stop = null;
            try
            {
                start = new StartSignalScanActivity();
                stop = new StopSignalScanActivity();
                List<Activity> list = new List<Activity> { start, new WaitActivity(), stop };
                identificationHandler(list);
                stop.StartInfiniteServiceActivity = start.Name;
                return list;
            }
            catch
            {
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
            // A one-entry list holding the text of ServiceCategories.Scan, the same result the
            // other snippets build with Add.
            return new List<string> { ServiceCategories.Scan.ToString() };
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            return base.CreateActivityItem<SignalScanSnippet>(filters, categories);
        }
    }
}
