#region Usings

using System.Windows;
using Microsoft.Practices.Prism.PubSubEvents;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.Events
{
    /// <summary>
    /// Pubsubevent sent in map DrawingCanvas to other things.
    /// </summary>
    public class MapDisplayEvent : PubSubEvent<MapDisplayEventArguments>
    {
    }

    /// <summary>
    /// Used together with MapDisplayEvent
    /// </summary>
    public class MapDisplayEventArguments
    {
        public MapDisplayEventArguments(bool showCrosshair)
        {
            ShowCrosshair = showCrosshair;
        }

        /// <summary>
        /// This is set only through the constructor, so it cannot change after the event is
        /// published.
        /// </summary>
        public bool ShowCrosshair { get; private set; }
    }
}
