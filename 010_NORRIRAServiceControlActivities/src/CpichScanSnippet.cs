/*
 * Expands into a fixed three-step sequence for a CPICH scan: start the scan, wait, then stop it.
 * The stop step is tied to its start step by the start step's Name. The snippet is filed under the
 * Scan category, and its toolbox item is built for its own concrete type.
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
    public class CpichScanSnippet : SnippetActivity
    {
        protected override IEnumerable<Activity> OnGetCompositeActivities(Action<ICollection> identificationHandler)
        {

            // Declared outside the try so the catch block can dispose whichever of them was built
            // before a failure; one still null was never constructed.
            StartCpichScanActivity startScanActivity = null;
            StopCpichScanActivity stopScanActivity = null;

            try
            {
                // Create the Composite
                startScanActivity = new StartCpichScanActivity();
                stopScanActivity = new StopCpichScanActivity();

                // The order is the run order: start, an unconfigured wait, then stop.
                List<Activity> activities = new List<Activity>
				                                {
				                                    startScanActivity,
				                                    new WaitActivity(),
				                                    stopScanActivity
				                                };

                // Must come before the next line: the stop step stores the start step's Name as it
                // stands after the handler has seen the whole list.
                identificationHandler(activities);
                stopScanActivity.StartInfiniteServiceActivity = startScanActivity.Name;

                return activities;
            }
            catch
            {
                // If the start constructor throws, both are null and nothing is disposed; if the
                // stop constructor throws, only the start is.
                if (startScanActivity != null)
                    startScanActivity.Dispose();

                if (stopScanActivity != null)
                    stopScanActivity.Dispose();

                // Rethrows the original exception, with its stack trace, after cleanup.
                throw;
            }
        }

        /// <summary>
        /// Returns a new one-element list on each call, holding the text of ServiceCategories.Scan.
        /// </summary>
        protected override IEnumerable<string> OnGetCategories()
        {
            List<string> categories = new List<string>();

		    categories.Add(ServiceCategories.Scan.ToString());
		    return categories;
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            return this.CreateActivityItem<CpichScanSnippet>(filters, categories);
        }
    }
}
