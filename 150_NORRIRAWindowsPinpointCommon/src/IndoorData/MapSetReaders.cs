#region Usings

using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using NORRIRA.Windows.Pinpoint.Common.IbwcMapSetXmlParser;
using NORRIRA.Windows.Pinpoint.Common.PocketPropertiesXmlParser;
using XmlBuilding = NORRIRA.Windows.Pinpoint.Common.IbwcMapSetXmlParser.Building;
using XmlLayoutPlan = NORRIRA.Windows.Pinpoint.Common.IbwcMapSetXmlParser.LayoutPlan;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    /// <summary>
    /// Reads an iBwave map set (mapset.xml, its plans, tab, transmitter and waypoint files given relative to it) into
    /// indoor data: the reverse of <see cref="iBwaveWriter"/>. Written from its caller (IndoorDataIoService), as it
    /// stood nowhere.
    /// </summary>
    public static class iBwaveMapSetXmlReader
    {
        public static IndoorData ReadFile(FileInfo mapSetFile)
        {
            mapset mapSet;
            try
            {
                using (XmlReader reader = XmlReader.Create(mapSetFile.FullName))
                {
                    mapSet = new XmlSerializer(typeof(mapset)).Deserialize(reader) as mapset;
                }
            }
            catch (InvalidOperationException e)
            {
                throw new IndoorDataException("Could not read " + mapSetFile.Name, e);
            }

            string directory = mapSetFile.DirectoryName;
            var indoorData = new IndoorData();
            if (!string.IsNullOrEmpty(mapSet.Name))
            {
                indoorData.Name = mapSet.Name;
            }

            indoorData.Guid = ToGuid(mapSet.GUID, indoorData.Guid);
            foreach (XmlBuilding xmlBuilding in mapSet.Buildings ?? new XmlBuilding[0])
            {
                var building = new Building(xmlBuilding.Name);
                building.Guid = ToGuid(xmlBuilding.GUID, building.Guid);
                foreach (XmlLayoutPlan xmlPlan in xmlBuilding.LayoutPlans ?? new XmlLayoutPlan[0])
                {
                    building.LayoutPlans.Add(ReadLayoutPlan(xmlPlan, directory));
                }

                // A building takes the position of its first positioned plan.
                foreach (LayoutPlan plan in building.LayoutPlans)
                {
                    if (plan.IsPositioned && building.Latitude == null)
                    {
                        building.Latitude = plan.TabFileData.ReferencePoints.TopLeft.AbsolutePosition.Latitude;
                        building.Longitude = plan.TabFileData.ReferencePoints.TopLeft.AbsolutePosition.Longitude;
                    }
                }

                indoorData.Buildings.Add(building);
            }

            return indoorData;
        }

        private static LayoutPlan ReadLayoutPlan(XmlLayoutPlan xmlPlan, string directory)
        {
            var plan = new LayoutPlan(xmlPlan.Name);
            plan.Guid = ToGuid(xmlPlan.GUID, plan.Guid);
            plan.Thumbnail = xmlPlan.Thumbnail;
            plan.Height = xmlPlan.HeightSpecified ? xmlPlan.Height : (float?)null;
            if (!string.IsNullOrEmpty(xmlPlan.Image))
            {
                plan.Image = new FileInfo(Path.Combine(directory, xmlPlan.Image));
            }

            if (!string.IsNullOrEmpty(xmlPlan.TabFile) && File.Exists(Path.Combine(directory, xmlPlan.TabFile)))
            {
                plan.TabFileData = TabFileReader.ReadFile(new FileInfo(Path.Combine(directory, xmlPlan.TabFile)));
            }

            if (!string.IsNullOrEmpty(xmlPlan.TransmitterFile) && File.Exists(Path.Combine(directory, xmlPlan.TransmitterFile)))
            {
                plan.TransmitterFile = new FileInfo(Path.Combine(directory, xmlPlan.TransmitterFile));
                plan.RawTransmitterData = TextFileReader.ReadFile(plan.TransmitterFile);
            }

            foreach (WayPointFile waypointFile in xmlPlan.WaypointFiles ?? new WayPointFile[0])
            {
                var file = new FileInfo(Path.Combine(directory, waypointFile.FileName));
                plan.AddRoute(MapSetReading.ReadRoute(waypointFile.Name, file));
            }

            return plan;
        }

        private static Guid ToGuid(string text, Guid otherwise)
        {
            Guid guid;
            return Guid.TryParse(text, out guid) ? guid : otherwise;
        }
    }

    /// <summary>
    /// Reads the map set of a Pocket map set container (.pms). Guess: Pocket writes the iBwave map set schema.
    /// Written from its caller (IndoorDataIoService), as it stood nowhere.
    /// </summary>
    public static class PocketMapSetXmlReader
    {
        public static IndoorData ReadFile(FileInfo mapSetFile)
        {
            return iBwaveMapSetXmlReader.ReadFile(mapSetFile);
        }
    }

    /// <summary>
    /// Reads the Pocket 1.1 containers: a zip of map properties, one waypoint file (.ppf) and a tab file, and a .tpz
    /// of a map set and map properties. Written from its caller (IndoorDataIoService), as it stood nowhere.
    /// </summary>
    public static class Pocket11Reader
    {
        public static IndoorData ReadZip(FileInfo propertiesFile, FileInfo waypointFile, FileInfo tabFile)
        {
            MapProperties properties;
            using (XmlReader reader = XmlReader.Create(propertiesFile.FullName))
            {
                properties = new XmlSerializer(typeof(MapProperties)).Deserialize(reader) as MapProperties;
            }

            var plan = new LayoutPlan(properties.Floor);
            plan.TabFileData = TabFileReader.ReadFile(tabFile);
            if (plan.TabFileData != null && !string.IsNullOrEmpty(plan.TabFileData.ImageFileName))
            {
                plan.Image = new FileInfo(Path.Combine(tabFile.DirectoryName, Path.GetFileName(plan.TabFileData.ImageFileName)));
            }

            plan.AddRoute(MapSetReading.ReadRoute(Path.GetFileNameWithoutExtension(waypointFile.Name), waypointFile));

            var building = new Building(properties.Building);
            building.LayoutPlans.Add(plan);
            var indoorData = new IndoorData();
            indoorData.Buildings.Add(building);

            return PocketPropertiesXmlReader.ReadPocketPropertiesFile(indoorData, propertiesFile);
        }

        public static IndoorData ReadTpz(FileInfo mapSetFile, FileInfo propertiesFile)
        {
            return PocketPropertiesXmlReader.ReadPocketPropertiesFile(PocketMapSetXmlReader.ReadFile(mapSetFile), propertiesFile);
        }
    }

    internal static class MapSetReading
    {
        /// <summary>A route of the waypoints of a waypoint file; empty where the file is missing.</summary>
        internal static Route ReadRoute(string name, FileInfo waypointFile)
        {
            var route = new Route(name);
            route.WaypointFile = waypointFile;
            if (waypointFile.Exists)
            {
                foreach (Waypoint waypoint in WaypointFileReader.GetWaypoints(waypointFile))
                {
                    route.Waypoints.Add(waypoint);
                }
            }

            return route;
        }
    }
}
