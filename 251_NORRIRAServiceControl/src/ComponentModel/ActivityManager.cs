/*
 * Feeds the base ActivityManager's filter, category and activity lists, which it builds through an
 * ActivityResolver from the service provider manager and label manager. Reading Filters re-queries
 * the current filters and rebuilds only when they differ by label from the cached ones. Refresh
 * rebuilds unconditionally. AllFilters, AllCategories and AllActivities are base-class lists that
 * Populate clears and refills together. The root activity is taken from the resolver.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Notification;
using System.Workflow.ComponentModel;
using NORRIRA.Domain.Components;

namespace NORRIRA.ServiceControl.ComponentModel
{
    public class ActivityManager : Domain.ServiceControl.ActivityManager, IDisposable
    {
        /// <summary>
        /// Two filters count as equal when their Label values are equal; Populate uses this with
        /// SequenceEqual, so order matters: labels [A,B] match [A,B] but not [B,A].
        /// </summary>
        private class FilterComparer : IEqualityComparer<ActivityFilter>
        {
            public bool Equals(ActivityFilter x, ActivityFilter y)
            {
                return x.Label == y.Label;
            }

            public int GetHashCode(ActivityFilter obj)
            {
                return obj.GetHashCode();
            }
        }

        private ActivityResolver m_resolver;
        private IServiceProviderManager m_serviceProviderManager;
        private ILiveLabelManager m_labelManager;
        public ActivityManager(IServiceProviderManager serviceProviderManager, ILiveLabelManager labelManager, ActivityResolver resolver)
        {
            m_serviceProviderManager = serviceProviderManager;
            m_labelManager = labelManager;
            m_resolver = resolver;
        }

        public override Activity RootActivity
        {
            get { return m_resolver.RootActivity; }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public override IEnumerable<ActivityFilter> Filters
        {
            // Populate runs on every read, so the base list is brought in line with the current
            // filters before it is returned.
            get { Populate(); return base.Filters; }
        }

        public override void Refresh()
        {
            Populate(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                try
                {
                    if (disposing && m_resolver != null) { m_resolver = null; }
                }
                finally
                {
                    // Set in finally so the instance is marked disposed even if the body throws,
                    // making any later Dispose call do nothing.
                    Disposed = true;
                }
            }
        }

        protected bool Disposed { get; set; }

        void Populate(bool force = false)
        {
            List<ActivityFilter> filters = ActivityResolver.GetFilters(m_serviceProviderManager);

            FilterComparer comparer = new FilterComparer();

            // The cheap count check runs first; the label-by-label comparison only runs when the
            // counts agree.
            if (!force && filters.Count == AllFilters.Count && AllFilters.SequenceEqual(filters, comparer))
            {
                return;
            }
            else
            {
                AllFilters.Clear();
                AllCategories.Clear();
                AllActivities.Clear();
            }

            AllFilters.AddRange(filters);

            // The resolver fills categories and activities from the freshly stored filters, so
            // AllFilters must be refilled before this call.
            m_resolver.GetActivities(m_serviceProviderManager, m_labelManager, AllFilters, AllCategories, AllActivities);

            // Ordinal comparison keeps the category order independent of the current culture.
            AllCategories.Sort((x, y) => string.CompareOrdinal(x.Label.Content, y.Label.Content));
        }
    }
}
