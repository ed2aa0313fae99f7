/*
 * Expands into a network scan sequence of three steps: start the scan, wait, stop it. After the
 * identification handler has processed the steps, the stop step is given the start step's Name so
 * the pair stays linked. The snippet belongs to the Scan category.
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
    public class NetworkScanSnippet : SnippetActivity
    {
        protected override IEnumerable<Activity> OnGetCompositeActivities(Action<ICollection> identificationHandler)
        {

            // Held outside the try so the catch block can dispose any one already created; a null
            // reference means that constructor never finished.
            StartNetworkScanActivity startScanActivity = null;
            StopNetworkScanActivity stopScanActivity = null;

            try
            {
                // Create the Composite
                startScanActivity = new StartNetworkScanActivity();
                stopScanActivity = new StopNetworkScanActivity();

                // Step order here is the run order: start, an unconfigured wait, stop.
                List<Activity> activities = new List<Activity>
				                                {
				                                    startScanActivity,
				                                    new WaitActivity(),
				                                    stopScanActivity
				                                };

                // The handler sees the whole list first; only after it has run is the start step's
                // Name read into the stop step.
                identificationHandler(activities);
                stopScanActivity.StartInfiniteServiceActivity = startScanActivity.Name;

                return activities;
            }
            catch
            {
                // Only the start and stop activities are disposed.
                if (startScanActivity != null)
                    startScanActivity.Dispose();

                if (stopScanActivity != null)
                    stopScanActivity.Dispose();

                // The exception is rethrown unchanged once cleanup is done.
                throw;
            }
        }

        protected override IEnumerable<string> OnGetCategories()
        {
            List<string> categories = new List<string>();

		    // The only category is the string form of ServiceCategories.Scan; a new list is built
		    // on each call.
		    categories.Add(ServiceCategories.Scan.ToString());
		    return categories;
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            return this.CreateActivityItem<NetworkScanSnippet>(filters, categories);
        }
    }
}
