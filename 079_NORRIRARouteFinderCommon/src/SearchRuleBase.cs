namespace NORRIRA.RouteFinder.Common.SearchRules
{
    using System;
    using System.Collections.ObjectModel;
    using System.Windows.Threading;

    using NORRIRA.Core;

    /// <summary>
    /// Base of the search rules: validates the rule's configuration, runs it on one route file and keeps the files
    /// it matched (changed on the dispatcher's thread, where one is set, as the result view shows them).
    /// </summary>
    public abstract class SearchRuleBase : IDisposableImpl, ISearchRule
    {
        private readonly ObservableCollection<TrpInfo> matches = new ObservableCollection<TrpInfo>();

        private Dispatcher dispatcher;

        /// <summary>
        /// A rule with no search type, name or description (the empty search type).
        /// </summary>
        protected SearchRuleBase()
        {
        }

        protected SearchRuleBase(SearchType searchType, string name, string description)
        {
            this.SearchType = searchType;
            this.Name = name;
            this.Description = description;
        }

        public string Name { get; private set; }

        public string Description { get; private set; }

        public int RankIndicator { get; protected set; }

        public string ConfigurationSummary { get; set; }

        public SearchType SearchType { get; private set; }

        public SearchRuleState State { get; private set; }

        public string ValidationErrorDescription { get; private set; }

        public ObservableCollection<TrpInfo> Matches
        {
            get { return this.matches; }
        }

        /// <summary>
        /// Validates the configuration: valid when <see cref="OnValidate"/> gives no error text.
        /// </summary>
        public bool ConfigurationValid()
        {
            this.ValidationErrorDescription = this.OnValidate();
            bool valid = string.IsNullOrEmpty(this.ValidationErrorDescription);
            this.State = valid ? this.State & ~SearchRuleState.ValidationFailed : this.State | SearchRuleState.ValidationFailed;
            return valid;
        }

        public SearchResult Execute(SearchContext context)
        {
            return this.OnExecute(context);
        }

        /// <summary>
        /// Forgets the matches of the last search.
        /// </summary>
        public void Reset()
        {
            this.OnDispatcher(() => this.matches.Clear());
        }

        public void SetDispatcher(Dispatcher dispatcher)
        {
            this.dispatcher = dispatcher;
        }

        /// <summary>
        /// Searches one file; a rule that does not search files matches none.
        /// </summary>
        protected virtual SearchResult OnExecute(SearchContext context)
        {
            return new SearchResult(context.TrpInfo);
        }

        /// <summary>
        /// Gives the configuration's error text, empty when it is valid.
        /// </summary>
        protected virtual string OnValidate()
        {
            return string.Empty;
        }

        /// <summary>
        /// Adds the file of a matching result to <see cref="Matches"/>.
        /// </summary>
        protected void AddMatch(SearchResult result)
        {
            this.OnDispatcher(() => this.matches.Add(result.File));
        }

        protected override void OnDispose(bool disposing)
        {
        }

        private void OnDispatcher(Action action)
        {
            if (this.dispatcher != null && !this.dispatcher.CheckAccess())
            {
                this.dispatcher.Invoke((Delegate)action);
            }
            else
            {
                lock (this.matches)
                {
                    action();
                }
            }
        }
    }
}
