using Microsoft.Practices.Prism.PubSubEvents;

namespace NORRIRA.ImagePositioning.Common.Events
{
    /// <summary>
    /// Event that should occur when the displayed map is changed.
    /// </summary>
    public class MapViewChangedEvent : PubSubEvent<MapViewChangedEventArguments>
    {
    }
}
