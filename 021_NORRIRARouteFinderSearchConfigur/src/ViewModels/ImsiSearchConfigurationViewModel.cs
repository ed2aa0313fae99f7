/*
 * Edits the IMSI value for an ImsiSearchRule, starting from an empty string and notifying bindings
 * through SetProperty. On the search manager's SearchStarted event, the current value is copied
 * into Rule whether or not that rule takes part in the search.
 */
using System;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;

namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    public class ImsiSearchConfigurationViewModel : SearchConfigurationViewModelBase<ImsiSearchRule>
    {
        #region Constructors

        public ImsiSearchConfigurationViewModel(ISearchManager searchManager)
        {
            imsi = string.Empty;
            this.searchManager = searchManager;
            this.searchManager.SearchStarted += OnSearchStarted;
        }

        #endregion

        #region Fields

        private readonly ISearchManager searchManager;
        private string imsi;

        #endregion

        #region Properties

        public string Imsi
        {
            get { return imsi; }
            set { SetProperty(ref imsi, value); }
        }

        #endregion

        #region Event Handlers

        private void OnSearchStarted(object sender, EventArgs eventArgs)
        {
            // Rule must be set before a search starts.
            Rule.Imsi = Imsi;
        }

        #endregion
    }
}
