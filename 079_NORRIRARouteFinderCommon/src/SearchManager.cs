namespace NORRIRA.RouteFinder.Common
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Threading;

    using NORRIRA.Core.Trace;
    using NORRIRA.RouteFinder.Common.Events;
    using NORRIRA.RouteFinder.Common.Properties;
    using NORRIRA.RouteFinder.Common.Settings;
    using NORRIRA.RouteFinder.Common.SearchRules;

    /// <summary>
    /// The search manager.
    /// </summary>
    public class SearchManager : ISearchManager
    {
        /// <summary>
        /// The XML search helper.
        /// </summary>
        private readonly IXmlSearchHelper xmlSearchHelper;

        /// <summary>
        /// The route search helper.
        /// </summary>
        private readonly IRouteSearchHelper routeSearchHelper;

        /// <summary>
        /// The user notification event.
        /// </summary>
        private UserNotificationEvent userNotificationEvent;

        /// <summary>Initializes a new instance of the <see cref="SearchManager" /> class.</summary>
        /// <param name="xmlSearchHelper">The XML search helper.</param>
        /// <param name="routeSearchHelper">The route search helper.</param>
        /// <param name="userNotificationEvent">The user notification event.</param>
        public SearchManager(IXmlSearchHelper xmlSearchHelper, IRouteSearchHelper routeSearchHelper, UserNotificationEvent userNotificationEvent)
        {
            this.xmlSearchHelper = xmlSearchHelper;
            this.routeSearchHelper = routeSearchHelper;
            this.userNotificationEvent = userNotificationEvent;

            // The rules the user can choose from, each over the helper that searches for it; the search starts
            // with one rule of no type, which the first rule chosen replaces.
            this.SourceSearchRule = new SourceSearchRule();
            this.SearchRules = new ObservableCollection<ISearchRule>();
            this.AvailableSearchRules = new ObservableCollection<ISearchRule>
            {
                new ServiceIdentitySearchRule(xmlSearchHelper),
                new ErrorCauseIdentitySearchRule(xmlSearchHelper),
                new EquipmentSearchRule(xmlSearchHelper),
                new EquipmentLabelSearchRule(xmlSearchHelper),
                new ImeiSearchRule(xmlSearchHelper),
                new ImsiSearchRule(xmlSearchHelper),
                new ProbeIdentitySearchRule(xmlSearchHelper),
                new ProbeVersionSearchRule(xmlSearchHelper),
                new RouteIdentitySearchRule(xmlSearchHelper),
                new TagsSearchRule(xmlSearchHelper),
                new DateTimeSearchRule(xmlSearchHelper),
                new PositionSearchRule(),
                new InformationElementIdentitySearchRule(routeSearchHelper),
                new EventSearchRule(routeSearchHelper),
                new MessageIdentitySearchRule(routeSearchHelper),
                new MessageContentSearchRule(routeSearchHelper),
                new BrokenFilesSearchRule(routeSearchHelper),
            };
            this.AddEmptyRule();
        }

        /// <summary>
        /// Occurs when the search has started.
        /// </summary>
        public event EventHandler SearchStarted = delegate { };

        /// <summary>
        /// Occurs when a search complete result is available.
        /// </summary>
        public event EventHandler<SearchResultEventArgs> SearchResult = delegate { };

        /// <summary>
        /// Occurs when the search is complete.
        /// </summary>
        public event EventHandler SearchComplete = delegate { };

        /// <summary>
        /// Occurs when the search has made progress.
        /// </summary>
        public event EventHandler<ProgressEventArgs> Progress = delegate { };

        /// <summary>
        /// Gets the available search rules that implement <see cref="ISearchRule"/>.
        /// </summary>
        public ObservableCollection<ISearchRule> AvailableSearchRules { get; private set; }

        /// <summary>
        /// Gets the search rules required to execute the search that implement <see cref="ISearchRule"/>.
        /// </summary>
        public ObservableCollection<ISearchRule> SearchRules { get; private set; }

        /// <summary>
        /// Gets the source search rule that determines where the search starts.
        /// </summary>
        public SourceSearchRule SourceSearchRule { get; private set; }

        /// <summary>
        /// Starts the search.
        /// </summary>
        public void StartSearch(CancellationToken cancellationToken, Dispatcher dispatcher)
        {
            if (InitializeSearch(dispatcher))
            {
                try
                {

                    #region get files from source search rule based on parameters
                    List<SearchResult> sources = GatherFiles(cancellationToken);
                    int count = 0;
                    int total = sources.Count;


                    #region make a readonly list of search rules that aren't empty and initialize the routeSearchHelper if necessary
                    ReadOnlyCollection<ISearchRule> searchRules = this.SearchRules.Where(rule => rule.SearchType != SearchType.Empty).ToList().AsReadOnly();
                    ISearchRule lastRule = this.SearchRules.Last();

                    if (searchRules.Any(sr => sr is RouteSearchRuleBase))
                    {
                        this.routeSearchHelper.Initialize();
                    }
                    #endregion

                    #region iterate search rules
                    if (RouteFinderConfigurationSettings.Instance.BackgroundMode)
                    {
                        foreach (SearchResult source in sources)
                        {
                            IterateSearchRules(cancellationToken, searchRules, lastRule, source, total, ref count);
                        }
                    }
                    else
                    {
                        Parallel.ForEach(sources, new ParallelOptions { CancellationToken = cancellationToken, MaxDegreeOfParallelism = 8 }, source => IterateSearchRules(cancellationToken, searchRules, lastRule, source, total, ref count));
                    }
                    #endregion
                    #endregion
                }
                catch (UnauthorizedAccessException)
                {
                    this.userNotificationEvent.Publish(new UserNotificationEventArgs(Messages.SearchRulesPermissionError,  Messages.TimeAccessDeniedSeeTrace, UserNotificationType.Error, TimeSpan.FromSeconds(10)));
                }
                catch (OperationCanceledException)
                {
                    Tracer.Write(TraceCategory.Exception, TraceEventType.Verbose,Messages.SearchRulesOperationCancelled); 
                }
                catch (Exception exception)
                {
                    Tracer.Write(TraceCategory.Exception, TraceEventType.Error, exception.ToString());
                }
            }

            this.SearchComplete(this, new EventArgs());
        }

        /// <summary>
        /// Initializes the search.
        /// </summary>
        /// <param name="dispatcher">
        /// The dispatcher.
        /// </param>
        /// <returns>
        /// Search initialized.
        /// </returns>
        private bool InitializeSearch(Dispatcher dispatcher)
        {
            #region validate rules
            if (
                !(
                         this.SearchRules.Any()
                         && !this.SearchRules.All(rule => rule.SearchType == SearchType.Empty)))
            {
                this.userNotificationEvent.Publish(
                    new UserNotificationEventArgs(Messages.SearchRulesSearchCannotBeExecuted, Messages.TimeInvalidSearchRules, UserNotificationType.Error, TimeSpan.FromSeconds(10)));
                return false;
            }
            #endregion

            #region initialize rules
            foreach (ISearchRule rule in this.SearchRules.Where(rule => rule.SearchType != SearchType.Empty))
            {
                rule.SetDispatcher(dispatcher);
                rule.Reset();
            }
            #endregion

            #region invoke started event
            try
            {
                this.SearchStarted(this, new EventArgs());
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.Exception, TraceEventType.Error, Messages.SearchRulesExceptionOccuredWhileStartingTem, new object[]{exception});
                this.userNotificationEvent.Publish(new UserNotificationEventArgs(Messages.SearchRulesCannotBeExecuted, Messages.SearchRulesExceptionOccurredwhileStartingSeeTraceForDetails, UserNotificationType.Error, TimeSpan.FromSeconds(10)));
                return false;
            }
            #endregion

            #region validate configurations
            if (!this.SourceSearchRule.ConfigurationValid())
            {
                this.userNotificationEvent.Publish(new UserNotificationEventArgs(Messages.SourceSearchRuleBaseValidationErrorCaption,
                    this.SourceSearchRule.ValidationErrorDescription, UserNotificationType.Error, TimeSpan.FromSeconds(0)));
            }

            if (!this.SearchRules.Aggregate(true, (current, rule) => current & rule.ConfigurationValid()))
            {
                this.userNotificationEvent.Publish(new UserNotificationEventArgs(Messages.SearchRulesSearchCannotBeExecuted,
                    Messages.ValidationAllRulesErrorDescription, UserNotificationType.Error, TimeSpan.FromSeconds(10)));
                return false;
            }
            #endregion

            return true;
        }

        /// <summary>
        /// Gathers files from the source rule.
        /// </summary>
        /// <param name="cancellationToken">
        /// The cancellation token.
        /// </param>
        /// <returns>
        /// The file information.
        /// </returns>
        private List<SearchResult> GatherFiles(CancellationToken cancellationToken)
        {
            this.Progress(this, new ProgressEventArgs(new ProgressReport(Resources.SearchManagerGatherFilesGathering_files___)));
            var sources = new List<SearchResult>();
            int count = 0;
            foreach (SearchResult source in this.SourceSearchRule.Execute(cancellationToken))
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    break;
                }
                
                sources.Add(source);
                count++;

                if (count % 10 == 0)
                {
                    this.Progress(this, new ProgressEventArgs(new ProgressReport(string.Format(CultureInfo.InvariantCulture, Resources.SearchManagerGatherFilesGathering_files__0__found, count))));
                }
            }
            return sources;
        }

        /// <summary>
        /// Iterates over the search rules.
        /// </summary>
        /// <param name="cancellationToken">
        /// The cancellation token.
        /// </param>
        /// <param name="searchRules">
        /// The search rules.
        /// </param>
        /// <param name="lastRule">
        /// The last rule.
        /// </param>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="total">
        /// The total.
        /// </param>
        /// <param name="count">
        /// The count.
        /// </param>
        private void IterateSearchRules(CancellationToken cancellationToken, IEnumerable<ISearchRule> searchRules, ISearchRule lastRule, SearchResult source, int total, ref int count)
        {
            Interlocked.Increment(ref count);

            this.Progress(this, new ProgressEventArgs(new ProgressReport(total, count, source.File.TrpPath.FullName)));

            using (var context = new SearchContext(source.File, cancellationToken))
            {
                context.PreprocessFile(this.xmlSearchHelper);

                foreach (ISearchRule rule in searchRules)
                {
                    Tracer.Write(TraceCategory.Exception, TraceEventType.Verbose, Messages.SearchRulesExecutingSearchRuleData, new object[] { rule.GetType().Name, source.File.TrpPath.FullName });
                    SearchResult result = rule.Execute(context);
                    if (cancellationToken.IsCancellationRequested || !result.IsMatch)
                    {
                        break;
                    }

                    if (rule == lastRule)
                    {
                        this.SearchResult(this, new SearchResultEventArgs(result));
                    }
                }
            }
        }

        /// <summary>The add rule.</summary>
        /// <param name="rule">The rule.</param>
        /// <returns>Whether the rule was added.</returns>
        public bool AddRule(ISearchRule rule)
        {
            var result = true;

            this.AvailableSearchRules.Remove(rule);

            var emptyRule = this.SearchRules.FirstOrDefault(r => r.SearchType == SearchType.Empty);
            if (emptyRule != null)
            {
                this.SearchRules.Remove(emptyRule);
            }

            this.SearchRules.Add(rule);

            return result;
        }

        /// <summary>
        /// Adds an empty rule.
        /// </summary>
        /// <returns>
        /// The search rule that was added if successful, otherwise it returns null.
        /// </returns>
        public ISearchRule AddEmptyRule()
        {
            ISearchRule result = null;

            if (!this.SearchRules.Any(r => r.SearchType == SearchType.Empty))
            {
                result = new EmptySearchRule();
                this.SearchRules.Add(result);
            }

            return result;
        }

        /// <summary>The remove rule.</summary>
        /// <param name="rule">The rule.</param>
        public void RemoveRule(ISearchRule rule)
        {
            this.SearchRules.Remove(rule);

            if (rule.SearchType != SearchType.Empty)
            {
                this.AvailableSearchRules.Insert(0, rule);
            }
        }
    }
}
