/*
 * Turns position updates from a live position provider into waypoints of a single waypoint group.
 * Start and Stop attach and detach a PropertyChanged handler, and SetWaypointWriter must have
 * created the group before updates arrive, because the handler writes straight to currentTrack.
 * For a pinpoint provider every valid geographic or pixel position is recorded. For other
 * providers a geographic fix is added only when enough time has passed since the last recorded
 * one, with the interval chosen from the current speed.
 */
using System;
using System.ComponentModel;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Route.RealTime;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route.RealTime
{
    public class TrackWriter
    {
        // Written (it stood nowhere; the real-time route makes its track writer): the track follows the live position
        // provider, where there is one.
        internal TrackWriter(IPositionProvider positionProvider)
        {
            // A null provider is accepted, and Start and Stop then do nothing.
            this.positionProvider = positionProvider;
        }

        internal void SetWaypointWriter(IWaypointSetWriter waypointSetWriter)
        {
            // Calling this again replaces the group that later waypoints go to.
            currentTrack = waypointSetWriter.CreateWaypointGroupWriter("ZSF4WR4KI3GD4");
        }

        internal void Start()
        {
            if (positionProvider != null)
            {
                // Calling Start twice without Stop subscribes the handler twice, so each update
                // would be recorded twice.
                positionProvider.PropertyChanged += OnPositionProviderPropertyChanged;
            }
        }

        internal void Stop()
        {
            if (positionProvider != null)
            {
                positionProvider.PropertyChanged -= OnPositionProviderPropertyChanged;
            }
        }

        private void OnPositionProviderPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Pinpoint updates are not throttled and do not touch lastTrackUpdateTime; each
            // carries the provider's last pinpoint identity and the time of its own kind of
            // position.
            if (positionProvider.IsPinpointProvider)
            {
                if (e.PropertyName == LastValidPositionPropertyName)
                {
                    if (IsValidWaypoint(positionProvider.LastValidPosition))
                    {
                        currentTrack.AddWaypoint(positionProvider.LastValidPosition, positionProvider.LastValidPinpointIdentity, positionProvider.LastValidPositionTime);
                    }
                }
                else if (e.PropertyName == LastValidPixelPositionPropertyName)
                {
                    if (IsValidWaypoint(positionProvider.LastValidPixelPosition))
                    {
                        currentTrack.AddWaypoint(positionProvider.LastValidPixelPosition, positionProvider.LastValidPinpointIdentity, positionProvider.LastValidPixelPositionTime);
                    }
                }
            }
            else if (e.PropertyName == LastValidPositionPropertyName)
            {
                if (IsValidWaypoint(positionProvider.LastValidPosition))
                {
                    if (TimeAvailable(positionProvider))
                    {
                        if (ShouldUpdateTrack())
                        {
                            // Non-pinpoint waypoints carry Identity.Empty; lastTrackUpdateTime
                            // moves only when a point is written, so the interval is measured from
                            // the last recorded point, not from the last update.
                            currentTrack.AddWaypoint(positionProvider.LastValidPosition, Identity.Empty, positionProvider.LastValidPositionTime);

                            lastTrackUpdateTime = positionProvider.LastValidPositionTime;
                        }
                    }
                }
            }
        }

        private bool ShouldUpdateTrack()
        {
            // While no point has been recorded, the first valid fix is accepted without a time
            // check.
            if (lastTrackUpdateTime == UtcTime.MinValue) return true;

            TimeSpan updateTimeSpan = positionProvider.LastValidPositionTime.Time - lastTrackUpdateTime.Time;

            TimeSpan updateLimit;

            // A missing speed, or one of zero or less, selects the 10-second standstill interval.
            if (positionProvider.CurrentSpeed != null && positionProvider.CurrentSpeed.KilometersPerHour.GetValueOrDefault() > 0)
            {
                updateLimit = SelectUpdateLimit(positionProvider.CurrentSpeed);
            }
            else
            {
                updateLimit = UpdateTrackIntervalStandstillLimit;
            }

            // For example, at 60 km/h the limit is 2 seconds, so a fix 1.5 seconds after the last
            // recorded one is skipped and one 2 seconds after is written.
            return (updateTimeSpan >= updateLimit);
        }

        /// <summary>
        /// Both thresholds use strict comparisons: 50 km/h gives 1 second, 60 or exactly 80 km/h
        /// gives 2 seconds, and 100 km/h gives 4 seconds.
        /// </summary>
        private static TimeSpan SelectUpdateLimit(Speed speed)
        {
            TimeSpan updateLimit = UpdateLimitSlowSpeed;

            if (speed.KilometersPerHour.GetValueOrDefault() > HighSpeedKmh)
            {
                updateLimit = UpdateLimitHighSpeed;
            }
            else if (speed.KilometersPerHour.GetValueOrDefault() > MediumSpeedKmh)
            {
                updateLimit = UpdateLimitMediumSpeed;
            }

            return updateLimit;
        }

        private static bool IsValidWaypoint(PixelPosition position)
        {
            if (position == null) return false;
            // A pixel position counts only when it is valid in two dimensions.
            if (position.ValidTwoDimensional == false) return false;
            return true;
        }

        private static bool IsValidWaypoint(GeographicalPosition position)
        {
            if (position != null)
            {
                // Latitude and longitude must both be present and valid; a fix with only one of
                // them is rejected.
                if (position.Latitude != null && position.Latitude.Valid)
                {
                    if (position.Longitude != null && position.Longitude.Valid)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private static bool TimeAvailable(IPositionProvider positionProvider)
        {
            // A missing time or an uninitialized one blocks the fix, since ShouldUpdateTrack
            // subtracts times.
            if (positionProvider.LastValidPositionTime == null) return false;
            return positionProvider.LastValidPositionTime.Initialized;
        }

        /// <summary>
        /// Thresholds in km/h compared against the provider's current speed.
        /// </summary>
        private const double MediumSpeedKmh = 50;
        private const double HighSpeedKmh = 80;

        /// <summary>
        /// Names matched against PropertyChangedEventArgs.PropertyName; other property changes are
        /// ignored.
        /// </summary>
        private const string LastValidPositionPropertyName = "LastValidPosition";
        private const string LastValidPixelPositionPropertyName = "LastValidPixelPosition";

        private UtcTime lastTrackUpdateTime;

        /// <summary>
        /// Minimum gaps between recorded non-pinpoint waypoints: 10 seconds when standing still and
        /// 1, 2 or 4 seconds as speed rises.
        /// </summary>
        private static readonly TimeSpan UpdateTrackIntervalStandstillLimit = TimeSpan.FromSeconds(10d);
        private static readonly TimeSpan UpdateLimitSlowSpeed = TimeSpan.FromSeconds(1d);
        private static readonly TimeSpan UpdateLimitMediumSpeed = TimeSpan.FromSeconds(2d);
        private static readonly TimeSpan UpdateLimitHighSpeed = TimeSpan.FromSeconds(4d);

        private readonly IPositionProvider positionProvider;

        private IWaypointGroupWriter currentTrack;
    }
}
