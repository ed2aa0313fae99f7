/*
 * Matches routes by passing the strings in Content to the shared route search helper and reading
 * its verdict. Each add, remove or clear on Content sends the whole current list to the helper.
 * Disposal sends an empty list and detaches the handler, so the helper's message content follows
 * the collection while the rule is alive. Execution runs the helper's search and takes
 * IsMessageFound from the RouteSearchResult it finds on the context.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

using NORRIRA.RouteFinder.Common.Events;

namespace NORRIRA.RouteFinder.Common.SearchRules
{
    /// <summary>
    /// Represents a search rule for message content searches.
    /// </summary>
    public class MessageContentSearchRule : RouteSearchRuleBase
    {
        public ObservableCollection<string> Content { get; private set; }

        public MessageContentSearchRule(IRouteSearchHelper routeSearchHelper)
            : base(routeSearchHelper, SearchType.MessageContent, "Message text", "Routes with a message whose text holds one of the texts.")
        {
            this.Content = new ObservableCollection<string>();
            this.Content.CollectionChanged += this.OnTextCollectionChanged;
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                RouteSearchHelper.SetSearchParameterMessageContent(Enumerable.Empty<string>());
                this.Content.CollectionChanged -= this.OnTextCollectionChanged;
            }

            base.OnDispose(disposing);
        }

        protected override SearchResult OnExecuteRouteSearch(SearchContext context)
        {
            var result = new SearchResult(context.TrpInfo);
            try
            {
                RouteSearchHelper.Search(context);
                // This is the same flag MessageIdentitySearchRule reads. A null RouteSearchResult
                // counts as no match.
                result.IsMatch = context.RouteSearchResult != null && context.RouteSearchResult.IsMessageFound;
                if (result.IsMatch)
                {
                    this.AddMatch(result);
                }
            }
            catch (System.Exception exception)
            {
                result = new SearchResult(new SearchException(context.TrpInfo.TrpPath, exception.Message, exception));
            }

            return result;
        }

        protected override string OnValidate()
        {
            // An empty Content yields a text fetched from the resource service instead of an empty
            // string, so a rule with no texts returns a message here.
            return this.Content.Any() ? string.Empty : ResourceHandlingService.GetString("", 54967);
        }
        
        private void OnTextCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RouteSearchHelper.SetSearchParameterMessageContent(this.Content.AsEnumerable());
        }
    }
}
