namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    #region Using Directives

    using System.Collections.ObjectModel;

    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Mvvm;
    using Microsoft.Practices.Prism.PubSubEvents;

    using NORRIRA.RouteFinder.Common;
    using NORRIRA.RouteFinder.Common.Events;
    using NORRIRA.RouteFinder.Common.SearchRules;

    #endregion

    /// <summary>
    /// View-model for the NoneSearchConfiguration view.
    /// </summary>
    public class NoneSearchConfigurationViewModel : SearchConfigurationViewModelBase<EmptySearchRule>
    {
        #region Private fields

        /// <summary>
        /// The database <see cref="ISearchManager"/>.
        /// </summary>
        private ISearchManager searchManager;

        /// <summary>
        /// The event aggregator.
        /// </summary>
        private IEventAggregator eventAggregator;

        #endregion

        /// <summary>
        /// The <see cref="SearchRuleAddedEvent"/> event.
        /// </summary>
        private SearchRuleAddedEvent ruleAddedEvent;

        /// <summary>
        /// The add command.
        /// </summary>
        private DelegateCommand<ISearchRule> addCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="NoneSearchConfigurationViewModel"/> class.
        /// </summary>
        /// <param name="searchManager">
        /// The database <see cref="ISearchManager"/> to be used.
        /// </param>
        /// <param name="eventAggregator">The event aggregator.</param>
        public NoneSearchConfigurationViewModel(ISearchManager searchManager, IEventAggregator eventAggregator)
        {
            this.searchManager = searchManager;
            this.eventAggregator = eventAggregator;
            this.ruleAddedEvent = this.eventAggregator.GetEvent<SearchRuleAddedEvent>();
            this.AddCommand = new DelegateCommand<ISearchRule>(this.OnAdd, this.CanAdd);
        }

        /// <summary>
        /// Gets the Available search rules.
        /// </summary>
        ///
        /// <value>
        /// The list of available search rules.
        /// </value>
        public ObservableCollection<ISearchRule> AvailableSearchRules
        {
            get
            {
                return this.searchManager.AvailableSearchRules;
            }
        }

        /// <summary>
        /// Gets or sets the Add command.
        /// </summary>
        /// <value>
        /// The command that adds a search rule to the database search.
        /// </value>
        public DelegateCommand<ISearchRule> AddCommand
        {
            get
            {
                return this.addCommand;
            }

            set
            {
                this.addCommand = value;
            }
        }

        /// <summary>
        /// Called whenever the Add command is invoked.
        /// </summary>
        /// <param name="rule">
        /// The rule that is to be added.
        /// </param>
        private void OnAdd(ISearchRule rule)
        {
            if (rule == null)
            {
                return;
            }

            if (!this.searchManager.AddRule(rule))
            {
                return;
            }

            this.ruleAddedEvent.Publish(new SearchRuleAddedEventArgs(rule));
        }

        /// <summary>
        /// Returns a value indicating whether the provided <paramref name="rule"/> can be added.
        /// </summary>
        /// <param name="rule">
        /// The rule that is to be added.
        /// </param>
        /// <returns>
        /// <see langword="true"/> if the Add command can be invoked,
        /// otherwise <see langword="false"/>.
        /// </returns>
        private bool CanAdd(ISearchRule rule)
        {
            return true;
        }
    }
}
