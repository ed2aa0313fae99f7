namespace NORRIRA.RouteFinder.Common.SearchRules
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Configuration;
    using System;
    using NORRIRA.RouteFinder.Common.Events;
    using NORRIRA.Route;

    public class TagsSearchRule : SearchRuleBase
    {
        private readonly IXmlSearchHelper xmlSearchHelper;

        private ObservableCollection<string> tags;

        private StringComparison stringComparison;

        private bool matchWholeWord; 

        public TagsSearchRule(IXmlSearchHelper xmlSearchHelper)
            : base(SearchType.Tags, "Tags", "Routes tagged with all of the tags.")
        {
            this.xmlSearchHelper = xmlSearchHelper;
            this.Tags = new ObservableCollection<string>();
        }

        public ObservableCollection<string> Tags
        {
            get
            {
                return this.tags;
            }

            private set
            {
                this.tags = value;
            }
        }

        public StringComparison StringComparison
        {
            get
            {
                return this.stringComparison;
            }

            set
            {
                this.stringComparison = value;
            }
        }

        public bool MatchWholeWord
        {
            get
            {
                return this.matchWholeWord;
            }

            set
            {
                this.matchWholeWord = value;
            }
        }

        /// <summary>
        /// Executes the rule on the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns>A new <see cref="SearchResult"/> instance that is marked as a match and added to the matches
        /// if the file contains the tags, otherwise not marked as a match. If the operation has failed 
        /// a new <see cref="SearchResult"/> instance will be returned that contains the exception describing the failure.</returns>
        protected override SearchResult OnExecute(SearchContext context)
        {
            var searchResult = new SearchResult(context.TrpInfo);
            try
            {
                searchResult.IsMatch = this.xmlSearchHelper.ContainsTags(context.ZipContainer, Tags, this.StringComparison, this.MatchWholeWord);
                if (searchResult.IsMatch)
                {
                    this.AddMatch(searchResult);
                }
            }
            catch (Exception exception)
            {
                searchResult = new SearchResult(new SearchException(context.TrpInfo.TrpPath, exception.Message, exception));
            }

            return searchResult;
        }

        /// <summary>
        /// Validates the rule.
        /// </summary>
        /// <returns>Empty string if validation has completed successfully, otherwise error message.</returns>
        protected override string OnValidate()
        {
            if (!Tags.Any())
            {
                return ExceptionMessage.NORRIRA_RouteFinder_InvalidArgumentValue__NullArgumentInPropertySetter_0_;
            }

            return string.Empty;
        }
    }
}
