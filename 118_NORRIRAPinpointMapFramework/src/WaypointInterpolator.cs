using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace NORRIRA.PinpointMap.Framework
{
    /// <summary>
    ///   Places each sample on the route between the waypoints passed before and after its time.
    ///   The positions are map pixels, held as GeoPosition(latitude = y, longitude = x), which
    ///   GeoPositionCalculator turns into degrees.
    /// </summary>
    public class WaypointInterpolator
    {
        private readonly ReadOnlyCollection<Waypoint> m_waypoints;
        private readonly Collection<Sample> m_samples;

        public WaypointInterpolator(ReadOnlyCollection<Waypoint> waypoints, Collection<Sample> samples)
        {
            if (waypoints == null)
                throw new ArgumentNullException("waypoints");
            if (samples == null)
                throw new ArgumentNullException("samples");

            m_waypoints = waypoints;
            m_samples = samples;
        }

        public void InterpolateWaypoints(BackgroundWorker worker)
        {
            if (m_waypoints.Count == 0)
                throw new InvalidOperationException("No waypoints");

            var lastProgress = -1;
            for (var i = 0; i < m_samples.Count && !worker.CancellationPending; i++)
            {
                m_samples[i].GeoPosition = PositionAt(m_samples[i].Timestamp);

                var progress = 20 + ((i * 10) / m_samples.Count);
                if (progress != lastProgress)
                {
                    worker.ReportProgress(progress);
                    lastProgress = progress;
                }
            }
        }

        private GeoPosition PositionAt(DateTime time)
        {
            var first = m_waypoints[0];
            if (time <= first.Time)
                return new GeoPosition(first.Coordinate.Y, first.Coordinate.X);

            for (var i = 1; i < m_waypoints.Count; i++)
            {
                var from = m_waypoints[i - 1];
                var to = m_waypoints[i];
                if (time <= to.Time)
                {
                    var span = (to.Time - from.Time).TotalMilliseconds;
                    var part = span > 0 ? (time - from.Time).TotalMilliseconds / span : 1.0;
                    return new GeoPosition(from.Coordinate.Y + part * (to.Coordinate.Y - from.Coordinate.Y),
                                           from.Coordinate.X + part * (to.Coordinate.X - from.Coordinate.X));
                }
            }

            var last = m_waypoints[m_waypoints.Count - 1];
            return new GeoPosition(last.Coordinate.Y, last.Coordinate.X);
        }
    }
}
