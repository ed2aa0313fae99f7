/*
 * View model for a BrokenFilesSearchRule. It holds no settings of its own beyond the inherited
 * Rule, and it subscribes to the search manager's SearchStarted event when constructed.
 */
using System;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;

namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    public class BrokenFilesSearchConfigurationViewModel : SearchConfigurationViewModelBase<BrokenFilesSearchRule>
    {
        private readonly ISearchManager searchManager;

        public BrokenFilesSearchConfigurationViewModel(ISearchManager searchManager)
        {
            this.searchManager = searchManager;
            this.searchManager.SearchStarted += OnSearchStarted;
        }

        private void OnSearchStarted(object sender, EventArgs eventArgs)
        {

        }
    }
}
