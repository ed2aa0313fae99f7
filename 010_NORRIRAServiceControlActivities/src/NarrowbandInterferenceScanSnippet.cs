/*
 * Builds a start–wait–stop sequence for a narrowband interference scan. The start and stop
 * activities are created here, reported together to the identification handler, and then linked:
 * the stop records the start's Name. It appears under the Scan category.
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
    public class NarrowbandInterferenceScanSnippet : SnippetActivity
    {
        protected override IEnumerable<Activity> OnGetCompositeActivities(Action<ICollection> identificationHandler)
        {

            // Both start as null so the catch block can tell which constructors completed before
            // an exception.
            StartNarrowbandInterferenceScanActivity startScanActivity = null;
            StopNarrowbandInterferenceScanActivity stopScanActivity = null;

            try
            {
                // Create the Composite
                startScanActivity = new StartNarrowbandInterferenceScanActivity();
                stopScanActivity = new StopNarrowbandInterferenceScanActivity();

                // The list order is the order the steps run: begin the scan, wait, end the scan.
                List<Activity> activities = new List<Activity>
				                                {
				                                    startScanActivity,
				                                    new WaitActivity(),
				                                    stopScanActivity
				                                };

                // Runs before the link below, so the Name copied into the stop step is the one the
                // start step has after the handler has processed the list.
                identificationHandler(activities);
                stopScanActivity.StartInfiniteServiceActivity = startScanActivity.Name;

                return activities;
            }
            catch
            {
                // Only activities that were actually constructed are disposed; a failure in the
                // first constructor leaves both references null.
                if (startScanActivity != null)
                    startScanActivity.Dispose();

                if (stopScanActivity != null)
                    stopScanActivity.Dispose();

                // The caller still sees the failure; cleanup here does not swallow it.
                throw;
            }
        }

        protected override IEnumerable<string> OnGetCategories()
        {
            // A single category, the text form of ServiceCategories.Scan, in a fresh list on each
            // call.
            return new List<string>() { ServiceCategories.Scan.ToString() };
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            return this.CreateActivityItem<NarrowbandInterferenceScanSnippet>(filters, categories);
        }
    }
}
