using System;
using System.Drawing;

namespace NORRIRA.PinpointMap.Framework
{
    /// <summary>
    ///   A point of the walked route: its pixel position on the map image and the time it was passed.
    /// </summary>
    public class Waypoint
    {
        public Waypoint(Point coordinate, DateTime time)
        {
            Coordinate = coordinate;
            Time = time;
        }

        /// <summary>
        /// Gets the pixel position on the map image.
        /// </summary>
        public Point Coordinate { get; private set; }

        /// <summary>
        /// Gets the time the waypoint was passed.
        /// </summary>
        public DateTime Time { get; private set; }
    }
}
