/*
 * Loads the map and waypoints of an extracted indoor route on top of what the MTU base class
 * opens. Open gathers the extra files by bare file name and sets aside the one whose label marks
 * it as the content file. It then parses that XML to learn which of the gathered files are the map
 * image and the waypoint list. The map becomes a single LegacyIndoorMap, with a sibling .tab file
 * when one exists. The waypoints become a single group of pixel-positioned points, and Maps and
 * WaypointTrack expose both after Open.
 */
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using NORRIRA.Business.Positioning;
using NORRIRA.Core;
using NORRIRA.Core.IO;
using NORRIRA.DataModel;
using NORRIRA.Domain.License;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Player.Map;
using NORRIRA.Route.Player.Parser.Indoor;
using NORRIRA.Route.Position;

namespace NORRIRA.Route.Player
{
    // The indoor route's content file and System.IO's File, not 063's route content or NORRIRA.Core.IO's File.
    using Content = NORRIRA.Route.Player.Parser.Indoor.Content;
    using File = System.IO.File;

    [IdentityRepositoryLicense("{6F19533B-023F-4c77-9997-39A35DC97272}", "{CB539FFF-93AA-4c9b-A422-653CC9D57A3C}")]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    public partial class PocketIndoor : MTU
    {
        /// <summary>
        /// Remains null when the content file names no map or names one not among the extra files,
        /// and Maps passes that null through.
        /// </summary>
        private IMapSet maps;

        public static string ContainerName
        {
            get { return "ptiullr"; }
        }

        public static string ContentLabel
        {
            get { return "Ή΅΄ΞΏ΄Ξ"; }
        }

        public static string UndeterminedLabel
        {
            get { return "unknown"; }
        }

        public override void Open(OpenArguments arguments)
        {
            // The base open runs first. Parsing happens only for extracted routes, so otherwise
            // this class sets neither the maps nor the track.
            base.Open(arguments);

            if (arguments.IsExtracted)
            {
                Uri contentId = null;

                // Lookup ignores folders: "D:\r\plan.bmp" is keyed "plan.bmp". A repeated file
                // name throws ArgumentException from Add, which the try below does not cover.
                Dictionary<string, Uri> gpsRouteAdditionalFiles = new Dictionary<string, Uri>();
                foreach (Tuple<string, Uri> addPath in arguments.AdditionalPaths)
                {
                    if (addPath.Item1 == ContentLabel)
                    {
                        contentId = addPath.Item2;
                    }
                    else
                    {
                        string key = Path.GetFileName(addPath.Item2.LocalPath);
                        if (key != null)
                        {
                            gpsRouteAdditionalFiles.Add(key, addPath.Item2);
                        }
                    }
                }

                // With no labelled content file the method simply returns, raising nothing.
                if (contentId != null)
                {
                    try
                    {
                        var content = XmlSerializerHelper.LoadFromFile<Content>(contentId.LocalPath);

                        // Taken from Content rather than from the parsed content object. It
                        // identifies both the map and each waypoint.
                        var routeIdentity = Content.Identity;

                        Uri mapPath;
                        if (content.Map != null && 
                            gpsRouteAdditionalFiles.TryGetValue(content.Map, out mapPath))
                        {
                            Uri tabfilePath;
                            if (content.MapProperties != null)
                            {
                                gpsRouteAdditionalFiles.TryGetValue(content.MapProperties, out tabfilePath);
                            }

                            // The .tab is looked for beside the image: "D:\r\plan.bmp" yields
                            // "D:\r\plan.tab". A missing file gives null, after which
                            // LegacyIndoorMap.ExportTab throws and UseTabStream passes null.
                            var maptabpath = Path.ChangeExtension(mapPath.LocalPath, ".tab");
                            var tabfile = File.Exists(maptabpath) ? new Uri(maptabpath) : null;

                            maps = CreateMaps(routeIdentity, mapPath, tabfile);
                        }

                        Uri waypointFile;
                        if (content.WayPointFile != null && 
                            gpsRouteAdditionalFiles.TryGetValue(content.WayPointFile, out waypointFile))
                        {
                            WaypointTrack = CreateWaypointTrack(waypointFile, routeIdentity);
                        }
                    }
                    catch (XmlException xmlException)
                    {
                        // XML and IO failures, including an IOException while reading the waypoint
                        // file, are rethrown as RouteOpenException naming the primary path.
                        // Anything else is not caught.
                        throw new RouteOpenException(RouteOpenCause.Other, "Legacy route is not supported", xmlException,
                            arguments.PrimaryPath);
                    }
                    catch (IOException ioException)
                    {
                        throw new RouteOpenException(RouteOpenCause.Other, "Legacy route is not supported", ioException,
                            arguments.PrimaryPath);
                    }
                }
            }
        }

        public override IWaypointSet WaypointTrack { get; set; }

        public override IMapSet Maps
        {
            get { return maps; }
        }

        /// <summary>
        /// Hands all three arguments unchanged to the MTU base. Being protected, it is reachable
        /// only from derived classes.
        /// </summary>
        protected PocketIndoor(IUnityContainer container, Identity routeReaderIdentity, List<string> supportedExtensions)
            : base(container, routeReaderIdentity, supportedExtensions)
        {
        }

        /// <summary>
        /// Builds exactly one unnamed LegacyMapGroup containing one LegacyIndoorMap, whose tab path
        /// may be null.
        /// </summary>
        private static IMapSet CreateMaps(Identity mapIdentity, Uri mapPath, Uri tabfilePath)
        {
            List<IMapGroup> groups = new List<IMapGroup>();


                groups.Add(new LegacyMapGroup(
                    new List<IMap>
                    {
                        new LegacyIndoorMap(
                            mapIdentity,
                            mapPath,
                            tabfilePath)
                    },
                    string.Empty));


            return new LegacyMapSet(groups);
        }

        private IWaypointSet CreateWaypointTrack(Uri waypointPath, Identity identity)
        {
            WaypointSet waypointSet = null;

            WayPointFile waypointFile = null;

            // A waypoint file that fails to parse with either of these exception types leaves
            // waypointFile null. The result is then an empty track instead of an error.
            try
            {
                waypointFile = XmlSerializerHelper.LoadFromFile<WayPointFile>(waypointPath.LocalPath);
            }
            catch (InvalidOperationException)
            {
            }
            catch (XmlException)
            {
            }

            if (waypointFile != null)
            {
                var groups = new List<IWaypointGroup>();


                // Points stay in file order. Each pairs X and Y as a pixel position with the route
                // identity and a UtcTime from its Time in Content.Time.StartTime's time zone.
                groups.Add(new WaypointGroup(waypointFile
                        .Waypoints
                        .Select(w => new Waypoint(
                            new PixelPosition(w.X, w.Y),
                            identity,
                            new UtcTime(w.Time, Content.Time.StartTime.TimeZoneInfo)))
                        .ToList(),
                        string.Empty));


                waypointSet = new WaypointSet(groups);
            }

            // The caller always gets a set, empty when nothing was parsed.
            return waypointSet ?? new WaypointSet();
        }

        /// <summary>
        /// Each call builds a fresh list whose only entry is ".mtu".
        /// </summary>
        private static List<string> SetupExtensions()
        {
            return new List<string>
            {
                ".mtu"
            };
        }
    }
}
