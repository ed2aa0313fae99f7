/*
 * Tracks execution statistics for one run, keeping at most one ServiceExecutionStatisticItem for
 * each pair of provider name and service or addition name, and exposes them to bindings through a
 * view sorted by Equipment. Each public UpdateEntry overload takes the two names from its event
 * and lets the private UpdateEntry find or create the matching item and put it into Entries. It
 * then hands the same event to that item's Update.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using System.Windows.Data;
using NORRIRA.Windows.NavigatorCommon.Utilities;

using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.Designer.Views;
using NORRIRA.ServiceControl.ComponentModel;
using System.Workflow.Activities;

#endregion


namespace NORRIRA.ServiceControl.Designer
{
    internal class ServiceExecutionSummaryModel : INotifyPropertyChanged
    {


        #region Constructors

        public ServiceExecutionSummaryModel(
            Action<string> showSummaryHandler)
        {
            // Assigning an empty handler means PropertyChanged can be raised without first
            // checking for subscribers.
            PropertyChanged = delegate { };
            m_executionLog = new StringBuilder();
            m_showSummaryHandler = showSummaryHandler;
            Entries = new ObservableCollection<ServiceExecutionStatisticItem>();
            // The view wraps Entries, so bound controls get sorted rows while Entries itself keeps
            // insertion order.
            EntriesView = new AutoRefreshCollectionViewSource()
            {
                Source = Entries
            };
            // The string "Equipment" must match the property name on ServiceExecutionStatisticItem
            // for the sort to apply; rows of one provider end up grouped together whatever order
            // they were added in.
            EntriesView.SortDescriptions.Add(
                new SortDescription("Equipment", ListSortDirection.Ascending));
        }
        #endregion

        #region Public properties

        public CollectionViewSource EntriesView { get; private set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Null args are ignored; ServiceProviderName and ServiceName identify the row to update.
        /// </summary>
        public void UpdateEntry(ServiceEventArgs args)
        {
            if (args != null)
            {
                var statItem = UpdateEntry(args, args.ServiceProviderName, args.ServiceName);
                // A null item means one of the names was null and Entries was not touched.
                if (statItem != null) statItem.Update(args);
            }
        }

        /// <summary>
        /// Same flow as the service overload, with the row keyed by AdditionProviderName and
        /// AdditionName.
        /// </summary>
        public void UpdateEntry(AdditionEventArgs args)
        {
            if (args != null)
            {
                var statItem = UpdateEntry(args, args.AdditionProviderName, args.AdditionName);
                if (statItem != null) statItem.Update(args);
            }
        }


        #endregion

        #region Properties

        internal ObservableCollection<ServiceExecutionStatisticItem> Entries { get; set; }

        #endregion

        #region Private methods

        /// <summary>
        /// Returns the item now held in Entries for the pair, or null when either name is null, in
        /// which case nothing is added. Names compare with ordinal string equality, so "Pump1" and
        /// "pump1" become two separate rows.
        /// </summary>
        private ServiceExecutionStatisticItem UpdateEntry(EventArgs args, String serviceProviderName, String serviceAdditionOrUtilityName)
        {
            ServiceExecutionStatisticItem statItem = null;

            if (serviceProviderName != null && serviceAdditionOrUtilityName != null)
            {
                if (Entries.Count > 0)
                {
                    ServiceExecutionStatisticItem foundItem = Entries.FirstOrDefault(e =>
                        e.Equipment == serviceProviderName &&
                        e.Activity == serviceAdditionOrUtilityName);

                    if (foundItem != null)
                    {
                        // The found item is replaced by a new one built from it rather than edited
                        // in place, so the ObservableCollection raises a Remove and an Add and
                        // bound views redraw the row. The row moves to the end of Entries, which
                        // the sorted view hides.
                        var duplicate = new ServiceExecutionStatisticItem(foundItem);
                        Entries.Remove(foundItem);
                        statItem = duplicate;
                    }
                    else
                        statItem = new ServiceExecutionStatisticItem(m_showSummaryHandler, serviceProviderName, serviceAdditionOrUtilityName);

                }
                else
                    statItem = new ServiceExecutionStatisticItem(m_showSummaryHandler, serviceProviderName, serviceAdditionOrUtilityName);

                // Reached for both new and replacement items, so each call leaves exactly one
                // entry for the pair.
                Entries.Add(statItem);
            }

            return statItem;
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Fields

        private StringBuilder m_executionLog;
        private Action<string> m_showSummaryHandler;
        #endregion


    }
}
