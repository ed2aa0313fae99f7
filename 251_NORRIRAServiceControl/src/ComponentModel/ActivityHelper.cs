/*
 * Walks a workflow activity tree in three ways: GetActivities collects matching activities at
 * every depth, FindProviders uses it to gather the labels of service provider activities, and
 * GetRootActivity climbs Parent links to the nearest RootActivityBase. GetActivities recurses into
 * each composite activity's children and adds the current level's matches after those nested
 * results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Workflow.ComponentModel;

using NORRIRA.DataModel;

namespace NORRIRA.ServiceControl.ComponentModel
{
    public static class ActivityHelper
    {
        public static IEnumerable<Label> FindProviders(IEnumerable<Activity> activities)
        {
            // find providers
            var list = new List<Label>();

            var providerActivities = GetActivities(activities, a => a is ServiceProviderActivity);

            foreach (var activity in providerActivities)
            {
                var providerActivity = activity as ServiceProviderActivity;
                if (providerActivity != null)
                {
                    list.Add(new Label(providerActivity.ServiceProviderLabel));
                }
            }

            // Duplicate labels are dropped using Label's own equality.
            return list.Distinct();
        }

        public static IEnumerable<Activity> GetActivities(IEnumerable<Activity> activities, Func<Activity, bool> predicate = null)
        {
            // A null predicate matches every activity.
            Func<Activity, bool> filter = predicate ?? (activity => true);

            var resultset = new List<Activity>();
            // Copied once because the sequence is enumerated twice below.
            var theActivities = activities.ToList();

            // get all branches
            var compositeActivities = theActivities.Where(activity => activity is CompositeActivity).Select(activity => activity as CompositeActivity).ToList();

            // get all activities
            var positiveMatches = theActivities
                .Where(activity => filter(activity))
                .ToList();

            foreach (var compositeActivity in compositeActivities)
            {
                // The caller's predicate, which may be null, is passed down so every level filters
                // the same way.
                resultset.AddRange(GetActivities(compositeActivity.Activities, predicate));
            }

            // A matching composite activity therefore comes after its own descendants in the
            // result.
            resultset.AddRange(positiveMatches);

            return resultset;
        }

        public static RootActivityBase GetRootActivity(Activity child)
        {
            var rootActivity = child as RootActivityBase;

            if (rootActivity != null)
            {
                return rootActivity;
            }

            // A chain that ends without any RootActivityBase gives null.
            if (child.Parent == null)
            {
                return null;
            }

            return GetRootActivity(child.Parent);
        }
    }
}
