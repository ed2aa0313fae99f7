/*
 * Builds a three-step pilot scan sequence: start the scan, wait, stop it. The stop step is linked
 * to the start step through the start step's Name, copied after the identification handler has
 * run. The snippet is listed under the Scan category.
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
    public class PilotScanSnippet : SnippetActivity
    {
        protected override IEnumerable<Activity> OnGetCompositeActivities(Action<ICollection> identificationHandler)
        {

            // Null until constructed, which lets the catch block dispose only the activities that
            // exist.
            StartPilotScanActivity startScanActivity = null;
            StopPilotScanActivity stopScanActivity = null;

            try
            {
                // Create the Composite
                startScanActivity = new StartPilotScanActivity();
                stopScanActivity = new StopPilotScanActivity();

                // The list order is the execution order of the sequence.
                List<Activity> activities = new List<Activity>
				                                {
				                                    startScanActivity,
				                                    new WaitActivity(),
				                                    stopScanActivity
				                                };

                // Must come before the next line, so the stop step takes the start step's Name as
                // it is after the handler has processed the list.
                identificationHandler(activities);
                stopScanActivity.StartInfiniteServiceActivity = startScanActivity.Name;

                return activities;
            }
            catch
            {
                // If StartPilotScanActivity's constructor throws, neither reference is set and
                // nothing is disposed.
                if (startScanActivity != null)
                    startScanActivity.Dispose();

                if (stopScanActivity != null)
                    stopScanActivity.Dispose();

                // The original exception reaches the caller with its stack trace intact.
                throw;
            }
        }

        protected override IEnumerable<string> OnGetCategories()
        {
            List<string> categories = new List<string>();

		    // One category only, the string form of ServiceCategories.Scan, in a new list each
		    // time.
		    categories.Add(ServiceCategories.Scan.ToString());
		    return categories;
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            return this.CreateActivityItem<PilotScanSnippet>(filters, categories);
        }
    }
}
