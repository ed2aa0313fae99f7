namespace NORRIRA.Route.RealTime.Position
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Xml.Serialization;
    using NORRIRA.Business.Positioning;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Route;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Route.Position;
    using NORRIRA.Route.Position.Parsers;
    // Written: the pixel waypoint document, not 063's waypoint set of the same name.
    using WaypointSet = NORRIRA.Route.Position.Parsers.WaypointSet;

    /// <summary>
    /// Converts Waypointsets to XML documents and vice versa.
    /// </summary>
    public class PixelWriter : IWaypointWriter
    {
        /// <summary>
        /// Writes a waypointSet.
        /// </summary>
        /// <param name="waypointSet">The waypointset that will be written.</param>
        /// <param name="targetStream">The stream to which to write to.</param>
        public void Write(IWaypointSet waypointSet, Stream targetStream)
        {
            try
            {
                var serializer = new XmlSerializer(typeof(WaypointSet));
                var set = new WaypointSet();
                var groups = new List<WaypointSetWaypointGroup>();
                foreach (var g in waypointSet.WaypointGroups)
                {
                    var group = CreateTargetWaypointGroup(g);
                    if (group != null)
                    {
                        groups.Add(group);
                    }
                }

                set.WaypointGroup = groups.ToArray();
                serializer.Serialize(targetStream, set);
            }
            catch (InvalidOperationException ex)
            {
                Tracer.Write(TraceCategory.Parse, TraceEventType.Error, "PixelWriter.InvalidOperationException {0}", ex.Message);
                throw new InvalidOperationException(Resources.PositionParserFailedWriteFile, ex);
            }
        }

        /// <summary>
        /// Creates a target waypoint group.
        /// </summary>
        /// <param name="waypointGroup">The source group.</param>
        /// <returns>Returns a valid WaypointsetWaypointGroup or null.</returns>
        private static WaypointSetWaypointGroup CreateTargetWaypointGroup(IWaypointGroup waypointGroup)
        {
            var targetGroup = new WaypointSetWaypointGroup();
            targetGroup.Name = waypointGroup.Name;
            targetGroup.Waypoint = CreateTargetWaypoints(waypointGroup);
            return targetGroup;
        }

        /// <summary>
        /// Creates the target waypoints belonging to a Waypointgroup.
        /// </summary>
        /// <param name="waypointGroup">source waypointgroup.</param>
        /// <returns>Returns valid waypoints belonging to the group.</returns>
        private static WaypointSetWaypointGroupWaypoint[] CreateTargetWaypoints(IWaypointGroup waypointGroup)
        {
            var points = new List<WaypointSetWaypointGroupWaypoint>();

            foreach (var wp in waypointGroup.Waypoints)
            {
                var point = CreateTargetWaypoint(wp);
                if (point != null)
                {
                    points.Add(point);
                }
                else
                {
                    Tracer.Write(TraceCategory.Parse, TraceEventType.Warning, "PixelWriter.CreateTargetWaypoints... null object");
                }
            }

            return points.ToArray();
        }

        /// <summary>
        /// Creates a target waypoint object.
        /// </summary>
        /// <param name="sourceWaypoint">The source waypoint.</param>
        /// <returns>Returns a target waypoint or null if failed.</returns>
        private static WaypointSetWaypointGroupWaypoint CreateTargetWaypoint(IWaypoint sourceWaypoint)
        {
            var position = sourceWaypoint.Position as PixelPosition;
            WaypointSetWaypointGroupWaypoint point = null;

            if ((position != null) && position.ValidTwoDimensional)
            {
                point = new WaypointSetWaypointGroupWaypoint();
                point.X = (Decimal)position.X;
                point.Y = (Decimal)position.Y;
                point.Z = double.IsNaN(position.Z) ? 0 : (Decimal)position.Z;
                point.Identity = sourceWaypoint.Identity.ToString();
                point.Time = (sourceWaypoint.UtcTime != UtcTime.MinValue) ? sourceWaypoint.UtcTime.Time.ToString("o", CultureInfo.InvariantCulture) : String.Empty;
            }
            else
            {
                Tracer.Write(TraceCategory.Parse, TraceEventType.Warning, "PixelWriter.CreateTargetWaypoint... no valid position!");
            }

            return point;
        }
    }
}
