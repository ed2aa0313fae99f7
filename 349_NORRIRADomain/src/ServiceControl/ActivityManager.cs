using System;
using System.Collections.Generic;
using System.Linq;
using System.Workflow.ComponentModel;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.ServiceControl
{
    public abstract class ActivityManager
    {
        #region Abstract members

        public abstract Activity RootActivity { get; }

        public abstract void Refresh();

        #endregion

        #region Virtual members

        public virtual IEnumerable<ActivityFilter> Filters => AllFilters;

        public IEnumerable<ActivityFilter> CurrentFilters
        {
            get;
            set;
        }

        public virtual IEnumerable<ActivityCategory> GetCategories(params ActivityFilter[] filters)
        {
            if (filters.Length == 0) filters = Filters.ToArray();

            //
            // A category will be included if it combined with one of the specified filters matches
            // the combination of an activity combined with the same filter
            //
            return AllCategories.SelectMany(
                cat => cat.Filters,
                (cat, catFilter) => new { cat, catFilter })
                .Join(filters, a => a.catFilter.Identity, filter => filter.Identity, (a, filter) => a.cat)
                .Distinct();
        }

        public virtual IEnumerable<ActivityItem> GetActivities(params ActivityFilter[] filters)
        {
            if (filters.Length == 0) filters = Filters.ToArray();

            //
            // An activity will be included if one of its applicable filters matches
            // one of the specified filters
            //
            return AllActivities.SelectMany(
                activity => activity.Filters,
                (activity, actFilter) => new { activity, actFilter })
                .Join(filters, a => a.actFilter.Identity, filter => filter.Identity, (a, filter) => a.activity)
                .Distinct();
        }

        public virtual IEnumerable<ActivityItemLabel> GetLabels(ActivityItem item, params ActivityFilter[] filters)
        {
            return GetLabels(item.ActivityType, filters);
        }

        public virtual IEnumerable<ActivityItemLabel> GetLabels(Type activityType, params ActivityFilter[] filters)
        {
            IEnumerable<ActivityItem> selectedActivities;

            if (filters.Length == 0)
            {
                filters = Filters.ToArray();
            }

            selectedActivities = AllActivities.Where(activity => activity.ActivityType == activityType);

            //
            // A label will be included if one of its applicable filters matches
            // one of the specified filters, and the associated item has the same
            // activity type
            //
            return selectedActivities.SelectMany(
                activity => activity.Labels,
                (activity, label) => new { activity, label })
                .SelectMany(a => a.label.Filters, (a, labelFilter) => new { a, labelFilter })
                .Join(filters, a => a.labelFilter.Identity, filter => filter.Identity, (a, filter) => a.a.label)
                .Distinct();
        }

        #endregion

        #region Constructor and members

        protected ActivityManager()
        {
            AllFilters = new List<ActivityFilter>();
            AllCategories = new List<ActivityCategory>();
            AllActivities = new List<ActivityItem>();
        }

        protected List<ActivityFilter> AllFilters { get; private set; }
        protected List<ActivityCategory> AllCategories { get; private set; }
        protected List<ActivityItem> AllActivities { get; private set; }

        #endregion
    }
}
