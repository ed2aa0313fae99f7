/*
 * An immutable payload and a Prism pub-sub event for a map mouse click, which carry the click
 * position as a WPF Point.
 */
#region Usings

using System.Windows;
using Microsoft.Practices.Prism.PubSubEvents;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.Events
{
    public class MapMouseClickEventArguments
    {
        public MapMouseClickEventArguments(Point point)
        {
            Point = point;
        }

        public Point Point { get; private set; }
    }

    public class MapMouseClickEvent : PubSubEvent<MapMouseClickEventArguments>
    {
    }
}
