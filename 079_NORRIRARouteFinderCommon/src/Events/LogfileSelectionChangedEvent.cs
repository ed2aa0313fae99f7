using Microsoft.Practices.Prism.PubSubEvents;

namespace NORRIRA.RouteFinder.Common.Events
{
    /// <summary>
    /// Serves as an indicator of the user's Logfile selection
    /// within the LogfileListView.
    /// </summary>
    public class LogfileSelectionChangedEvent : PubSubEvent<LogfileSelectionChangedEventArgs>
    {
    }
}
