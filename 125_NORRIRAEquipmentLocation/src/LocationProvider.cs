/*
 * Process-wide singleton that wraps a high-accuracy GeoCoordinateWatcher. Activate starts the
 * watcher and installs a frame sink. Each position change then sends a GPS fix frame followed by a
 * speed frame to that sink. Deactivate stops the watcher and replaces the sink with a no-op. All
 * callers share this single watcher and sink, so activating again swaps the sink for everyone.
 */
using System;
using System.Device.Location;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Location.Frames;

namespace NORRIRA.Equipment.Location
{
    sealed class LocationProvider : IDisposableImpl
    {
        public static LocationProvider Instance
        {
            get { return instance; }
        }

        public bool HasDevice
        {
            // Any watcher status other than Disabled counts as a device, including NoData and
            // Initializing.
            get { return watcher.Status != GeoPositionStatus.Disabled; }
        }

        /// <summary>
        /// The sink is set only if TryStart succeeds within the timeout. On failure the previous
        /// sink stays in place and false is returned.
        /// </summary>
        public bool Activate(TimeSpan activationTimeout, Action<Frame> sink)
        {
            var result = watcher.TryStart(false, activationTimeout);
            if (result)
                callback = sink;

            return result;
        }

        public void Deactivate()
        {
            watcher.Stop();
            // Resetting to a no-op lets events that arrive after Stop be dropped without a null
            // check.
            callback = frame => { };
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing && watcher != null)
                watcher.Dispose();
        }

        static LocationProvider()
        {
            instance = new LocationProvider();
        }

        private LocationProvider()
        {
            watcher = new GeoCoordinateWatcher(GeoPositionAccuracy.High);
            // Starting with a no-op sink means OnPositionChanged can run before Activate without
            // failing.
            callback = frame => { };

            watcher.PositionChanged += OnPositionChanged;
        }

        private void OnPositionChanged(object sender, GeoPositionChangedEventArgs<GeoCoordinate> e)
        {
            // The fix frame is always delivered before the speed frame for the same position.
            callback(GlobalPositioningSystemFixData.Create(e.Position));
            callback(TrackMadeGoodGroundSpeed.Create(e.Position));
        }

        private static readonly LocationProvider instance;
        private readonly GeoCoordinateWatcher watcher;
        private Action<Frame> callback;
    }
}
