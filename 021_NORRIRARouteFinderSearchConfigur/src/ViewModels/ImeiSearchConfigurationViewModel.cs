/*
 * Edits the IMEI value for an ImeiSearchRule and copies that value into the attached Rule each
 * time the search manager raises SearchStarted. The field has no initial value, so until the user
 * edits it the rule receives null.
 */
using System;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;

namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    public class ImeiSearchConfigurationViewModel : SearchConfigurationViewModelBase<ImeiSearchRule>
    {
        #region Fields

        private readonly ISearchManager searchManager;
        private string imei;

        #endregion

        #region Constructors

        public ImeiSearchConfigurationViewModel(ISearchManager searchManager)
        {
            this.searchManager = searchManager;
            this.searchManager.SearchStarted += OnSearchStarted;
        }

        #endregion

        #region Properties

        public string Imei
        {
            get { return imei; }
            set { SetProperty(ref imei, value); }
        }

        #endregion

        #region Event Handlers

        private void OnSearchStarted(object sender, EventArgs eventArgs)
        {
            // Rule must be set before a search starts.
            Rule.Imei = Imei;
        }

        #endregion
    }
}
