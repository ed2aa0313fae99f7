using Microsoft.Practices.Prism.PubSubEvents;

namespace NORRIRA.RouteFinder.Common.Events
{
    /// <summary>
    /// Serves as an indicator of the user's search rule selection
    /// within the RouteFilterView.
    /// </summary>
    public class SelectedSearchRuleChangedEvent : PubSubEvent<SelectedSearchRuleChangedEventArgs>
    {
    }
}
