/*
 * A Prism pub-sub event that carries the crosshair's new position as a WPF Point.
 */
#region Usings

using Microsoft.Practices.Prism.PubSubEvents;
using System.Windows;  

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.Events
{
    /// <summary>
    /// Pubsubevent sent in map DrawingCanvas to other things.
    /// </summary>
    public class CrosshairMovedEvent : PubSubEvent<CrosshairMovedEventArguments>
    {
    }

    public class CrosshairMovedEventArguments
    {
        public CrosshairMovedEventArguments(Point point)
        {
            Point = point;
        }

        /// <summary>
        /// The private setter keeps the published point fixed for every subscriber.
        /// </summary>
        public Point Point { get; private set; }
    }
}
