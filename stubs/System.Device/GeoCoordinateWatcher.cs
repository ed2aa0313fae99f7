// Stand-in for System.Device.Location (the Windows Location API, which Mono lacks): the members that 125's location
// provider calls. There is no location device here: the watcher reports Disabled, does not start and raises nothing.
using System;

namespace System.Device.Location
{
    public enum GeoPositionStatus
    {
        Disabled,
    }

    public enum GeoPositionAccuracy
    {
        High,
    }

    public class GeoCoordinate
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public double Altitude { get; set; }

        public double Speed { get; set; }

        public double Course { get; set; }

        public bool IsUnknown
        {
            get { return double.IsNaN(Latitude) || double.IsNaN(Longitude); }
        }
    }

    public class GeoPosition<T>
    {
        public T Location { get; set; }

        public DateTimeOffset Timestamp { get; set; }
    }

    public class GeoPositionChangedEventArgs<T> : EventArgs
    {
        public GeoPosition<T> Position { get; set; }
    }

    public class GeoCoordinateWatcher : IDisposable
    {
        public GeoCoordinateWatcher(GeoPositionAccuracy desiredAccuracy)
        {
        }

        public event EventHandler<GeoPositionChangedEventArgs<GeoCoordinate>> PositionChanged = delegate { };

        public GeoPositionStatus Status
        {
            get { return GeoPositionStatus.Disabled; }
        }

        public bool TryStart(bool suppressPermissionPrompt, TimeSpan timeout)
        {
            return false;
        }

        public void Stop()
        {
        }

        public void Dispose()
        {
        }
    }
}
