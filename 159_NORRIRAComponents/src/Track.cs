/*
 * Builds a time-indexed track from the first waypoint group of a waypoint set and answers position
 * queries for any time. Create calls CreateTrackData, which gets a converter from SelectConverter
 * and fills a dictionary in ascending time order; if the dictionary is empty, Create returns null
 * instead of a Track. GetPositionAt first asks GetBoundaryPosition, which handles single-point
 * tracks and times at or beyond either end, and only otherwise interpolates linearly between the
 * two keys surrounding the target.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.Business.Positioning;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Route;

namespace NORRIRA.Components
{
    public class Track : ITrack
    {
        /// <summary>
        /// Waypoint positions keyed by time, never empty once constructed. Later code treats the
        /// first and last enumerated keys as the earliest and latest, so it relies on enumeration
        /// following the ascending insertion order used by CreateTrackData.
        /// </summary>
        private readonly Dictionary<UtcTime, GeographicalPosition> m_TrackData;

        public GeographicalPosition GetPositionAt(UtcTime target)
        {
            var position = GetBoundaryPosition(target);
            // Invalid here means the track has at least two points and the target lies strictly
            // inside its time span.
            if (position == GeographicalPosition.Invalid)
            {
                position = InterpolatePosition(target);
            }

            return position;
        }

        public static Track Create(IWaypointSet track, IImagePositionReferenceRepository imagePositionReferenceRepository)
        {
            var trackData = CreateTrackData<GeographicalPosition>(track, imagePositionReferenceRepository);
            // An empty result comes from a set with no groups or a group with no usable converter;
            // callers then get null rather than the constructor's exception.
            if (trackData.Any())
                return new Track(trackData);
            return null;
        }

        public static Dictionary<UtcTime, T> CreateTrackData<T>(IWaypointSet waypoints, IImagePositionReferenceRepository imagePositionReferenceRepository)
            where T : PositionBase<T>
        {
            // Only the first group is used; any further groups are ignored.
            var waypointGroup = waypoints.WaypointGroups.FirstOrDefault();
            var converter = waypointGroup == null
                ? null
                : SelectConverter<T>(waypointGroup, imagePositionReferenceRepository);

            var returnValue = new Dictionary<UtcTime, T>();
            if (converter != null)
            {
                var waypointsOrdered = waypointGroup.Waypoints.OrderBy(x => x.UtcTime.Time);
                foreach (var waypoint in waypointsOrdered)
                {
                    // Indexer assignment means a waypoint whose time equals an earlier key
                    // overwrites it instead of throwing.
                    returnValue[waypoint.UtcTime] = converter(waypoint.Position);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// The first waypoint alone decides the converter for the whole group: its unit chooses
        /// between a direct cast and a reference-point conversion, and its Identity is the key for
        /// the image reference. Returns null when the group is empty, T is neither position type,
        /// the unit matches neither, or no reference is found.
        /// </summary>
        private static Func<IPositionBase, T> SelectConverter<T>(IWaypointGroup waypointGroup, IImagePositionReferenceRepository imagePositionReferenceRepository) 
            where T : PositionBase<T>
        {
            Func<IPositionBase, T> returnValue = null;
            var waypoint = waypointGroup.Waypoints.FirstOrDefault();
            if (waypoint != null)
            {
                if (typeof(T) == typeof(GeographicalPosition))
                {
                    if (waypoint.Position.DefaultUnit == GeographicalPosition.Unit)
                    {
                        // Source and target types agree, so positions are cast rather than
                        // converted.
                        return pos => (T)pos;
                    }
                    if (waypoint.Position.DefaultUnit == PixelPosition.Unit)
                    {
                        if (imagePositionReferenceRepository == null)
                            return null;
                        if (imagePositionReferenceRepository.Contains(waypoint.Identity))
                        {
                            IImagePositionReference imagePositionReference;
                            if (imagePositionReferenceRepository.TryGetValue(waypoint.Identity, out imagePositionReference))
                            {
                                // The reference points found for the first waypoint are applied to
                                // every waypoint in the group.
                                returnValue = posPixel => posPixel.ConvertTo<T>(imagePositionReference.ReferencePoints);
                            }
                        }
                    }
                }
                else if (typeof(T) == typeof(PixelPosition))
                {
                    if (waypoint.Position.DefaultUnit == GeographicalPosition.Unit)
                    {
                        if (imagePositionReferenceRepository == null)
                            return null;
                        if (imagePositionReferenceRepository.Contains(waypoint.Identity))
                        {
                            IImagePositionReference imagePositionReference;
                            if (imagePositionReferenceRepository.TryGetValue(waypoint.Identity, out imagePositionReference))
                            {
                                returnValue = posRaw => posRaw.ConvertTo<T>(imagePositionReference.ReferencePoints);
                            }
                        }
                    }
                    else if (waypoint.Position.DefaultUnit == PixelPosition.Unit)
                    {
                        return pos => (T)pos;
                    }
                }
            }

            return returnValue;
        }

        private GeographicalPosition InterpolatePosition(UtcTime target)
        {
            var position = GeographicalPosition.Invalid;
            var before = UtcTime.MinValue;
            var after = UtcTime.MinValue;
            var found = false;

            // Walks adjacent key pairs; the loop ends once Current yields null after the last key,
            // leaving found false.
            var keys = m_TrackData.Keys.GetEnumerator();
            keys.MoveNext();
            while (keys.Current != null)
            {
                before = keys.Current;
                keys.MoveNext();
                after = keys.Current;

                if (before.Time <= target.Time && after != null && after.Time >= target.Time)
                {
                    found = true;
                    break;
                }
            }

            if (found)
            {
                var line = new GeographicalLine(m_TrackData[before], m_TrackData[after]);
                var dTime = after.Time - before.Time;
                var dTimeTotalMilliseconds = dTime.TotalMilliseconds;

                var sTime = (target.Time - before.Time);
                var sTimeTotalMilliseconds = sTime.TotalMilliseconds;
                // Fraction of the way along the segment: with keys 10:00:00 and 10:00:10 and a
                // target of 10:00:04, 4000 / 10000 gives 0.4.
                var interpolate = sTimeTotalMilliseconds / dTimeTotalMilliseconds;

                position = line.GetPosition(interpolate);
            }

            return position;
        }

        private GeographicalPosition GetBoundaryPosition(UtcTime target)
        {
            // Targets exactly at either end are answered here, so interpolation only sees interior
            // times.
            var position = GeographicalPosition.Invalid;
            // A single point answers every query, so InterpolatePosition never has to handle a
            // track without a pair of keys.
            if (m_TrackData.Count == 1)
            {
                position = m_TrackData.Values.First();
            }
            else if (target.Time <= m_TrackData.Keys.First().Time)
            {
                position = m_TrackData.Values.First();
            }
            else if (target.Time >= m_TrackData.Keys.Last().Time)
            {
                position = m_TrackData.Values.Last();
            }

            return position;
        }

        /// <summary>
        /// Private, so tracks come only from Create, which already skips empty data; the checks
        /// guard the non-empty rule that the First and Last calls in GetBoundaryPosition need.
        /// </summary>
        private Track(Dictionary<UtcTime, GeographicalPosition> trackData)
        {
            if (trackData == null)
                throw new ArgumentNullException("trackData");
            if (!trackData.Any())
                throw new ArgumentException("TrackData does not contain any values", "trackData");

            m_TrackData = trackData;
        }
    }
}
