using NORRIRA.RouteDiary.MapModule.Views;
using System;
using System.Windows;
using NORRIRA.Core;
using Microsoft.Maps.MapControl.WPF;

namespace NORRIRA.RouteDiary.MapModule.Controls
{
    /// <summary>
    /// Converter for position to Bing map (Screen view) coordinates.
    /// </summary>
    [System.CLSCompliant(false)]
    public class BingMapsPositionConverter : IPositionConverter
    {
        private readonly Map map;

        public BingMapsPositionConverter(Map map)
        {
            this.map = map;
        }

        /// <summary>
        /// Converts screen coordinates to a map location
        /// </summary>
        /// <param name="point">Point specified in device independent pixels relative to the MapViewportPanel.</param>
        /// <returns>The location of the point.</returns>
        public Location PointToLocation(Point point)
        {
            return map.ViewportPointToLocation(point);
        }

        /// <summary>
        /// Converts location values to point values and passes out the point value
        /// </summary>
        /// <param name="location">A location that has latitude and longitude co-ordinate values.</param>
        /// <returns>The location on the screen</returns>
        public Point LocationToPoint(Location location)
        {
            return map.LocationToViewportPoint(location);
        }

        private EventHandler<EventArgs<UpdateType>> conversionFactorUpdated;
        
        /// <summary>
        /// Event that is raised whenever the conversion factor is updated.
        /// </summary>
        public event EventHandler<EventArgs<UpdateType>> ConversionFactorUpdated
        {
            add { this.conversionFactorUpdated += value; }
            remove { this.conversionFactorUpdated -= value; }
        }

        /// <summary>
        /// Raises the ConversionFactorUpdated event.
        /// </summary>
        /// <param name="updateType">Type of update.</param>
        internal void RaisePositionsUpdated(UpdateType updateType)
        {
            //Raise the event
            EventHandler<EventArgs<UpdateType>> handler = this.conversionFactorUpdated;
            if (handler != null)
            {
                handler(this, new EventArgs<UpdateType>(updateType));
            }
        }
    }
}
