/*
 * Exports an IndoorData model to a directory as mapset.xml plus a mapdata folder with one
 * subfolder per layout plan, named by the plan's Guid. WriteFile ensures the directory exists.
 * WriteMapSetFile then maps buildings and plans onto the XML parser classes, writing each plan's
 * image copy, tab file, transmitter text and waypoint files (the last through GetWaypointFiles)
 * into its folder. The XML is serialized only after all plan files have been written.
 */
#region Usings

using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using NORRIRA.Windows.Pinpoint.Common.IbwcMapSetXmlParser;
using XmlBuilding = NORRIRA.Windows.Pinpoint.Common.IbwcMapSetXmlParser.Building;
using XmlLayoutPlan = NORRIRA.Windows.Pinpoint.Common.IbwcMapSetXmlParser.LayoutPlan;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    public sealed class iBwaveWriter
    {
        /// <summary>
        /// Returns false when indoorData is null and true after writing; I/O errors propagate as
        /// exceptions.
        /// </summary>
        public static bool WriteFile(DirectoryInfo directoryPath, IndoorData indoorData)
        {
            if (!directoryPath.Exists) // do not throw, because it's the user's choice that decides
            {
                directoryPath.Create();
                // Refresh is needed because DirectoryInfo caches its Exists state from the check
                // above; without it, WriteMapSetFile would still see the directory as missing and
                // return false.
                directoryPath.Refresh();
            }

            return WriteMapSetFile(directoryPath, indoorData);
        }

        private static bool WriteMapSetFile(DirectoryInfo directoryPath, IndoorData indoorData)
        {
            if (!directoryPath.Exists || indoorData == null)
            {
                return false;
            }

            var mapDataSubDir = "mapdata"; // relative to indoorData.FilePath
            Directory.CreateDirectory(Path.Combine(directoryPath.FullName, mapDataSubDir));

            var mapSet = new mapset();

            // Name and GUID are set only when they hold a value; otherwise they stay null and
            // XmlSerializer omits those attributes.
            if (!string.IsNullOrEmpty(indoorData.Name))
            {
                mapSet.Name = indoorData.Name;
            }

            if (indoorData.Guid != default(Guid))
            {
                mapSet.GUID = indoorData.Guid.ToString();
            }

            // One building object and one layout plan object are filled per iteration and replaced
            // with fresh instances once added to their lists, so no two entries share an object.
            var building = new XmlBuilding();
            var layoutPlan = new XmlLayoutPlan();

            // The aboslute and the corresponding relative path to e.g. mapdata/<UUID3>
            var layoutPlanDirRel = string.Empty;
            var layoutPlanDirAbs = string.Empty;

            var buildingsList = new List<XmlBuilding>();
            List<XmlLayoutPlan> layoutPlansList;

            foreach (var b in indoorData.Buildings)
            {
                building.Name = b.Name;
                building.GUID = b.Guid.ToString();

                layoutPlansList = new List<XmlLayoutPlan>();

                foreach (var lp in b.LayoutPlans)
                {
                    layoutPlan.Name = lp.Name;
                    layoutPlan.GUID = lp.Guid.ToString();

                    // Each plan gets the folder mapdata/<plan GUID>; the relative path is stored
                    // in the XML and the absolute path is used for writing files.
                    layoutPlanDirRel = Path.Combine(mapDataSubDir, layoutPlan.GUID);
                    layoutPlanDirAbs = Path.Combine(directoryPath.FullName, layoutPlanDirRel);

                    Directory.CreateDirectory(layoutPlanDirAbs);

                    if (lp.Image != null)
                    {
                        layoutPlan.Image = Path.Combine(layoutPlanDirRel, lp.Image.Name);
                        if (File.Exists(lp.Image.FullName))
                        {
                            File.Copy(lp.Image.FullName, Path.Combine(directoryPath.FullName, layoutPlanDirRel, lp.Image.Name), true);
                        }

                        if (lp.IsPositioned)
                        {
                            // The tab file shares the image's base name, so Plan1.jpg gives
                            // Plan1.tab; it is written only for positioned plans that have an
                            // image.
                            var tabFileName = Path.GetFileNameWithoutExtension(lp.Image.Name) + ".tab";
                            TabFileWriter.WriteFile(Path.Combine(layoutPlanDirAbs, tabFileName), lp.TabFileData);
                            layoutPlan.TabFile = Path.Combine(layoutPlanDirRel, tabFileName);
                        }
                    }

                    if (lp.Thumbnail != null)
                    {
                        layoutPlan.Thumbnail = lp.Thumbnail;
                    }
                    if (lp.TransmitterFile != null)
                    {
                        layoutPlan.TransmitterFile = Path.Combine(layoutPlanDirRel, lp.TransmitterFile.Name);
                        TextFileWriter.WriteFile(Path.Combine(layoutPlanDirAbs, lp.TransmitterFile.Name), lp.RawTransmitterData);
                    }

                    // This runs before the empty-folder check below, so any waypoint files it
                    // writes keep the folder alive.
                    layoutPlan.WaypointFilesList = GetWaypointFiles(lp.Routes, layoutPlanDirAbs, layoutPlanDirRel);
                    if (lp.Height.HasValue)
                    {
                        layoutPlan.Height = lp.Height.Value;
                        // HeightSpecified follows XmlSerializer's XxxSpecified convention: Height
                        // is emitted only when HeightSpecified is true.
                        layoutPlan.HeightSpecified = true;
                    }
                    else
                    {
                        layoutPlan.HeightSpecified = false;
                    }

                    layoutPlansList.Add(layoutPlan);
                    layoutPlan = new XmlLayoutPlan();

                    // Removes the plan folder when nothing was written to it, as for a plan with
                    // no image, no transmitter file and only NoRoute routes; the plan's XML entry
                    // remains.
                    if (Directory.GetFiles(layoutPlanDirAbs).Count() == 0)
                    {
                        Directory.Delete(layoutPlanDirAbs);
                    }
                }

                building.LayoutPlanList = new Collection<XmlLayoutPlan>(layoutPlansList);
                buildingsList.Add(building);
                building = new XmlBuilding();
            }

            mapSet.BuildingsList = new Collection<XmlBuilding>(buildingsList);

            var serializer = new XmlSerializer(typeof(mapset));
            // The output is UTF-8 with indentation, and the using block flushes and closes the
            // file before true is returned.
            var xmlWriterSettings = new XmlWriterSettings { Encoding = System.Text.Encoding.UTF8, Indent = true };
            using (var writer = XmlWriter.Create(Path.Combine(directoryPath.FullName, "mapset.xml"), xmlWriterSettings))
            {
                serializer.Serialize(writer, mapSet);
            }

            return true;
        }

        private iBwaveWriter()
        {
        }

        /// <summary>
        /// Writes one waypoint file for each route other than NoRoute and returns their XML entries
        /// in route order.
        /// </summary>
        private static Collection<WayPointFile> GetWaypointFiles(System.Collections.ObjectModel.ReadOnlyObservableCollection<RouteBase> routes,
                                                          string layoutPlanDirAbs, string layoutPlanDirRel)
        {
            var wpf = new WayPointFile();
            var routeList = new Collection<WayPointFile>();
            var i = 0;
            string wayPointFileName;
            foreach (var r in routes)
            {
                if (r.RouteType != RouteType.NoRoute)
                {
                    wayPointFileName = string.Empty;
                    // The file name is the route's own file name if it has one, otherwise its name
                    // plus .ppf, otherwise WaypointN.ppf, where N counts only unnamed routes. For
                    // example, routes without files named "", "A" and "" give Waypoint1.ppf, A.ppf
                    // and Waypoint2.ppf.
                    if (r.WaypointFile == null || string.IsNullOrEmpty(r.WaypointFile.Name))
                    {
                        if (string.IsNullOrEmpty(r.Name))
                        {
                            wayPointFileName = string.Format(System.Globalization.CultureInfo.InvariantCulture, "Waypoint{0}.ppf", ++i);
                        }
                        else
                        {
                            wayPointFileName += r.Name + ".ppf";
                        }
                    }
                    else
                    {
                        wayPointFileName = r.WaypointFile.Name;
                    }

                    WaypointFileWriter.WriteWaypointsFile(new DirectoryInfo(layoutPlanDirAbs), wayPointFileName, r.Waypoints);
                    wpf.FileName = Path.Combine(layoutPlanDirRel, wayPointFileName);
                    // The entry keeps the route name, which can be null or empty even when the
                    // file got a generated name.
                    wpf.Name = r.Name;

                    routeList.Add(wpf);
                    wpf = new WayPointFile();
                }
            }
            return routeList;
        }
    }
}
