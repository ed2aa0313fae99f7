/*
 * Wraps an ActivityManager as a bindable model. At construction it copies the manager's filters
 * into an observable collection, while activities and categories are read fresh from the manager
 * on every get, using the manager's current filters. Refresh makes the manager reload and then
 * resyncs the filter collection. SetFilter only writes the manager's current filters, so views see
 * new results only when they re-read Activities or Categories.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Security.Principal;
using System.ComponentModel;
using System.Collections.ObjectModel;

using NORRIRA.Domain.ServiceControl;

namespace NORRIRA.ServiceControl.Designer
{
    public class ActivityModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        private ActivityManager m_mgr;

        public ActivityModel(ActivityManager manager)
        {
            m_mgr = manager;
            Filters = new ObservableCollection<ActivityFilter>(m_mgr.Filters);
        }

        private ObservableCollection<ActivityFilter> m_Filters;
        public ObservableCollection<ActivityFilter> Filters
        {
            get { return m_Filters; }
            private set { m_Filters = value; }
        }

        public IEnumerable<ActivityItem> Activities
        {
            get
            {
                // ToArray snapshots the current filters, so the query runs against a fixed set.
                return m_mgr.GetActivities(m_mgr.CurrentFilters.ToArray());
            }
        }

        public IEnumerable<ActivityCategory> Categories
        {
            get
            {
                return m_mgr.GetCategories(m_mgr.CurrentFilters.ToArray());
            }
        }

        private static void OnItemChanged(object sender, PropertyChangedEventArgs arg)
        {
        }

        public void RefreshFilters()
        {
            // The comparison is element by element and in order, so a reordered list also triggers
            // a full rebuild and a notification.
            if (!Filters.SequenceEqual(m_mgr.Filters))
            {
                Filters.Clear();
                foreach (ActivityFilter filter in m_mgr.Filters)
                    Filters.Add(filter);
                // Listeners are told only when the copy actually changed; the property name sent
                // is "n".
                PropertyChanged(this, new PropertyChangedEventArgs("n"));
            }
        }

        public void Refresh()
        {
            m_mgr.Refresh();
            RefreshFilters();
        }

        public void SetFilter(IEnumerable<ActivityFilter> filter)
        {
            m_mgr.CurrentFilters = filter;
        }
    }
}
