/*
 * Builds an IndoorData model from a route's first map group, producing one building with one
 * layout plan taken from the group's first map. The map image is exported into a working
 * directory, which is created if it is missing. For absolutely positioned maps, a tab file is also
 * exported and parsed into reference data. The route's waypoint route and track become
 * pixel-coordinate routes on that plan. Only the IRoute entry point records the parsed reference
 * data in an image position reference repository.
 */
using System;
using System.IO;
using System.Linq;
using NORRIRA.Business.Positioning;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Route;

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    public static class TrpReader
    {
        /// <summary>
        /// Returns null when the route has no maps or its map collection has no groups. Otherwise
        /// the result comes from CreateIndoorData for the first group only.
        /// </summary>
        public static IndoorData ReadTrp(IRoute route, string directory, IImagePositionReferenceRepository repository)
        {
            IndoorData indoorData = null;

            var maps = route.Maps;
            if (maps == null)
                return null;

            DirectoryInfo tempDirectory = new DirectoryInfo(directory);
            if (!tempDirectory.Exists)
            {
                tempDirectory.Create();
            }

            IMapGroup mapGroup = route.Maps.MapGroups.FirstOrDefault();
            if (mapGroup != null)
            {
                indoorData = CreateIndoorData(mapGroup, route.WaypointRoute, route.WaypointTrack, directory, repository);
            }

            return indoorData;
        }

        /// <summary>
        /// Same flow as the public overload, but no repository is passed, so reference data is
        /// parsed without being registered. The directory is created later inside CreateIndoorData.
        /// </summary>
        internal static IndoorData ReadTrp(IRouteReader routeReader, string tempDirectory)
        {
            IndoorData indoorData = null;

            var maps = routeReader.Maps;
            if (maps == null)
                return null;

            IMapGroup mapGroup = routeReader.Maps.MapGroups.FirstOrDefault();
            if (mapGroup != null)
            {
                indoorData = CreateIndoorData(mapGroup, routeReader.WaypointRoute, routeReader.WaypointTrack, tempDirectory);
            }

            return indoorData;
        }

        /// <summary>
        /// Returns null when the group has no maps, because the result is only built inside the
        /// loop. A group with several maps yields only its first.
        /// </summary>
        private static IndoorData CreateIndoorData(IMapGroup mapGroup, IWaypointSet waypointRoute, IWaypointSet waypointTrack, string tempDirectory, IImagePositionReferenceRepository repository = null)
        {
            IndoorData indoorData = null;

            DirectoryInfo tempDir = new DirectoryInfo(tempDirectory);
            if (!tempDir.Exists)
            {
                tempDir.Create();
            }

            Building building = new Building(mapGroup.Name);
            foreach (IMap map in mapGroup.Maps)
            {
                LayoutPlan layoutPlan = new LayoutPlan(map.Name);
                // The image file is written into tempDir, so that directory must exist, which the
                // check above ensures.
                layoutPlan.Image = map.ExportImage(tempDir);

                // For maps that are not absolutely positioned, TabFileData is not assigned here,
                // so track positions in WGS84 units cannot be converted for them.
                if (map.IsAbsolutePositioned)
                {
                    FileInfo outputTab = map.ExportTab(tempDir);
                    layoutPlan.TabFileData = TabFileReader.ReadFile(outputTab);
                    if (repository != null)
                    {
                        UpdateImagePositionReferenceRepository(map.Identity, layoutPlan.TabFileData, repository);
                    }
                }

                layoutPlan.Guid = map.Identity.Guid;
                // Altitude is taken in meters and narrowed to a nullable float.
                layoutPlan.Height = (float?)map.Altitude.Meters;

                // No reference data is passed, so only route waypoints that are already in pixel
                // units are kept.
                Route waypointRouteCreated = CreateRoute(waypointRoute);
                if (waypointRouteCreated != null)
                    layoutPlan.AddRoute(waypointRouteCreated);

                // The track gets the plan's tab data, so its WGS84 positions can be converted to
                // pixels through the reference points.
                Route waypointTrackCreated = CreateRoute(waypointTrack, layoutPlan.TabFileData);
                if (waypointTrackCreated != null)
                    layoutPlan.AddRoute(waypointTrackCreated);

                indoorData = new IndoorData();
                indoorData.Buildings.Add(building);
                building.LayoutPlans.Add(layoutPlan);
                break;  //only supporting one map for now
            }

            return indoorData;
        }

        /// <summary>
        /// Registers only when tab data exists and the identity is not yet known, so the first
        /// reference stored for a map identity is kept.
        /// </summary>
        private static void UpdateImagePositionReferenceRepository(NORRIRA.IdentityRepository.Identity identity, IImagePositionReference tabFile, IImagePositionReferenceRepository repository)
        {
            if (tabFile != null && !repository.Contains(identity))
                repository.Add(identity, tabFile);
        }

        /// <summary>
        /// Reads only the first waypoint group. Positions are truncated to int, so a pixel X of
        /// 12.7 becomes 12. It returns null rather than an empty route, which lets the caller skip
        /// adding it.
        /// </summary>
        private static Route CreateRoute(IWaypointSet waypointSet, IImagePositionReference imagePositionReference = null)
        {
            Route route = null;

            if (waypointSet != null)
            {
                IWaypointGroup waypointGroup = waypointSet.WaypointGroups.FirstOrDefault();
                if (waypointGroup != null)
                {
                    route = new Route(waypointGroup.Name);

                    PixelPosition position;
                    foreach (IWaypoint waypoint in waypointGroup.Waypoints)
                    {
                        position = TryCreatePixelPosition(waypoint.Position, imagePositionReference);
                        if (position != null)
                        {
                            route.Waypoints.Add(new Waypoint((int)position.X, (int)position.Y));
                        }
                    }

                    if (route.Waypoints.Count == 0)
                        route = null;
                }
            }

            return route;
        }

        /// <summary>
        /// Pixel positions pass through unconverted. WGS84 positions need a reference to convert.
        /// Any other unit, or WGS84 without a reference, gives null.
        /// </summary>
        private static PixelPosition TryCreatePixelPosition(IPositionBase positionBase, IImagePositionReference imagePositionReference = null)
        {
            PixelPosition pixelPosition = null;

            if (positionBase.DefaultUnit == PositionUnit.Pixel)
            {
                pixelPosition = positionBase as PixelPosition;
            }
            else if (positionBase.DefaultUnit == PositionUnit.Wgs84 && imagePositionReference != null)
            {
                pixelPosition = positionBase.ConvertTo<PixelPosition>(imagePositionReference.ReferencePoints);
                // A conversion that lands outside a valid two-dimensional result is dropped, so
                // the waypoint is skipped.
                if (!pixelPosition.ValidTwoDimensional)
                {
                    pixelPosition = null;
                }
            }

            return pixelPosition;
        }
    }
}
