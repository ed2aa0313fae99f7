using System;
using System.Windows;
using Microsoft.Maps.MapControl.WPF;
using NORRIRA.Core;

namespace NORRIRA.RouteDiary.MapModule.Views
{
    /// <summary>
    /// Converts between map locations and points of the map's viewport, and tells when that conversion changes.
    /// </summary>
    public interface IPositionConverter
    {
        Location PointToLocation(Point point);

        Point LocationToPoint(Location location);

        event EventHandler<EventArgs<UpdateType>> ConversionFactorUpdated;
    }

    /// <summary>
    /// How far a change of the map's view has come: while it animates, or at its end.
    /// </summary>
    public enum UpdateType
    {
        Progress,
        End
    }
}
