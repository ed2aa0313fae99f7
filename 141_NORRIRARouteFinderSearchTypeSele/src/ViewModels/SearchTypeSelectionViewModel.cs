/*
 * View model that exposes the search manager's rule collection, tracks the selected rule and
 * offers add and remove commands. SearchStarted and SearchComplete from the manager set and clear
 * searchRunning and then re-query both commands, which disables them while a search runs. The
 * selection moves to a new rule, whether it was added here or announced by SearchRuleAddedEvent.
 * After a removal or a finished search, it falls back to the last remaining rule.
 * RaiseSelectionChange publishes SelectedSearchRuleChangedEvent for other subscribers.
 */
using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Mvvm;
using Microsoft.Practices.Prism.PubSubEvents;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.Events;
using System.Linq;

namespace NORRIRA.RouteFinder.SearchTypeSelection.ViewModels
{
    public class SearchTypeSelectionViewModel : BindableBase
    {
        private readonly ISearchManager searchManager;
        private readonly IEventAggregator eventAggregator;

        private bool selectionEnabled;
        private ISearchRule selectedItem;

        /// <summary>
        /// Both command predicates read this flag, so every change to it must be followed by
        /// RaiseCanExecuteChanged on both commands.
        /// </summary>
        private bool searchRunning;
        private DelegateCommand _addCommand;
        private DelegateCommand<object> _removeCommand;

        public SearchTypeSelectionViewModel(ISearchManager searchManager, IEventAggregator eventAggregator)
        {
            this.searchManager = searchManager;
            this.eventAggregator = eventAggregator;
            this.searchManager.SearchStarted += OnSearchStarted;
            this.searchManager.SearchComplete += OnSearchComplete;

            // The commands must exist before SelectedItem is first assigned, because its setter
            // calls RemoveCommand.RaiseCanExecuteChanged.
            AddCommand = new DelegateCommand(OnAdd, OnCanAdd);
            RemoveCommand = new DelegateCommand<object>(OnRemove, OnCanRemove);

            SelectionEnabled = true;

            SelectedItem = searchManager.SearchRules.FirstOrDefault();

            // Selects a rule added by any publisher of SearchRuleAddedEvent, not only by OnAdd.
            eventAggregator.GetEvent<SearchRuleAddedEvent>().Subscribe(args => SelectedItem = args.Rule);
        }

        void OnAdd()
        {
            var newRule = searchManager.AddEmptyRule();
            // A null result means no rule was added, and the current selection stays unchanged.
            if (newRule != null)
                SelectedItem = newRule;
        }

        #region AddCommand

        public DelegateCommand AddCommand
        {
            get { return _addCommand; }
            set { _addCommand = value; }
        }

        bool OnCanAdd()
        {
            return (!searchRunning && searchManager.AvailableSearchRules.Any());
        }

        #endregion

        public DelegateCommand<object> RemoveCommand
        {
            get { return _removeCommand; }
            set { _removeCommand = value; }
        }

        void OnRemove(object item)
        {
            // A null parameter means the command was invoked without an explicit item, so the
            // current selection is removed instead.
            if (item == null)
                item = SelectedItem;

            var searchRule = item as ISearchRule;
            if (searchRule != null)
            {
                searchManager.RemoveRule(searchRule);
                // The last remaining rule becomes selected, and the SelectedItem setter publishes
                // nothing. When no rules remain, the empty selection is therefore announced
                // explicitly with null.
                SelectedItem = searchManager.SearchRules.LastOrDefault();

                if (SelectedItem == null)
                    RaiseSelectionChange(null);
            }

            // The add predicate depends on searchManager.AvailableSearchRules, so the add command
            // is re-queried after every remove attempt, even one that removed nothing.
            AddCommand.RaiseCanExecuteChanged();
        }

        private bool OnCanRemove(object item)
        {
            if (item == null)
                item = SelectedItem;

            return (item is ISearchRule) && !searchRunning;
        }

        public ObservableCollection<ISearchRule> SearchRules { get { return searchManager.SearchRules; } }

        public bool SelectionEnabled
        {
            get { return selectionEnabled; }
            set { SetProperty(ref selectionEnabled, value, "SelectionEnabled"); }
        }

        public ISearchRule SelectedItem
        {
            get { return selectedItem; }
            set
            {
                // Assigning the property raises PropertyChanged but does not publish
                // SelectedSearchRuleChangedEvent; only RaiseSelectionChange does.
                SetProperty(ref selectedItem, value, "SelectedItem");
                RemoveCommand.RaiseCanExecuteChanged();
            }
        }

        internal void RaiseSelectionChange(ISearchRule searchRule)
        {
            var selectionChangedEvent = eventAggregator.GetEvent<SelectedSearchRuleChangedEvent>();
            selectionChangedEvent.Publish(new SelectedSearchRuleChangedEventArgs(searchRule));
            RemoveCommand.RaiseCanExecuteChanged();
        }

        #region SAB Seach

        void OnSearchComplete(object sender, System.EventArgs eventArgs)
        {
            searchRunning = false;
            // Each finished search replaces the current selection with the last rule, or with null
            // when the list is empty.
            SelectedItem = searchManager.SearchRules.LastOrDefault();
            AddCommand.RaiseCanExecuteChanged();
            RemoveCommand.RaiseCanExecuteChanged();
        }

        void OnSearchStarted(object sender, System.EventArgs eventArgs)
        {
            searchRunning = true;
            AddCommand.RaiseCanExecuteChanged();
            RemoveCommand.RaiseCanExecuteChanged();
        }

        #endregion
    }
}
