using Microsoft.Practices.Prism.PubSubEvents;

namespace NORRIRA.RouteFinder.Common.Events
{
    /// <summary>
    /// Serves as an indicator that a user has added a search rule
    /// within the RouteFilterView.
    /// </summary>
    public class SearchRuleAddedEvent : PubSubEvent<SearchRuleAddedEventArgs>
    {
    }
}
