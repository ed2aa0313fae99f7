/*
 * Writes the two XML files that describe an indoor map package: Content.xml, which names the map,
 * tab, waypoint and log files, and a <name>_Properties.xml holding image size, building position
 * and layout settings. Both methods are static and independent of each other. Each writes through
 * an XmlWriter that is disposed before returning. Selected exceptions are traced, wrapped in
 * IndoorDataException, and thrown once the catch blocks finish. The MapProperties name recorded in
 * Content.xml and the file name WriteXmlPropertiesFile creates follow the same
 * <name>_Properties.xml pattern, so a caller writing both gets a matching pair.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using NORRIRA.Business.Positioning;

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    using Common = NORRIRA.Core.Trace;
    using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

    /// <summary>
    /// Uses XmlWriter to write XML files from POD data
    /// </summary>
    public sealed class Pocket73XmlWriter
    {
        /// <summary>
        /// Writes an XML document to the passed in directory
        /// </summary>
        /// <param name="directoryPath">Directory to write the file to</param>
        /// <param name="currentMapNameWithExtension">Map name (with extension)</param>
        /// <param name="currentTabFileNameWithExtension">Tab file name (with extension)</param>
        /// <param name="currentWaypointNameWithExtension">Waypoint file name (with extension)</param>
        /// <param name="currentLogfileNameWithExtension">Logfile name (with extension)</param>
        /// <returns>True if file created succesfully</returns>
        public static bool WriteXmlContentFile(DirectoryInfo directoryPath,
                                               string currentMapNameWithExtension,
                                               string currentTabFileNameWithExtension,
                                               string currentWaypointNameWithExtension,
                                               string currentLogfileNameWithExtension)
        {
            // Stays false unless the whole document is written. A null directory is the only path
            // that returns false; every other failure throws.
            bool contentFilewritten = false;
            IndoorDataException exception = null;

            // A null directory returns false without tracing, while the empty names below throw.
            // This check runs first, so a null directory with empty names still yields false.
            if (directoryPath == null)
            {
                return contentFilewritten;
            }

            // These four checks throw IndoorDataException directly, before the try block, so they
            // skip the catch-and-rethrow handling below. A name made only of spaces passes them.
            if (string.IsNullOrEmpty(currentMapNameWithExtension))
            {
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "Map name empty in WriteXmlContentFile");
                throw new IndoorDataException("Could not create Content xml file, map name empty");
            }

            if (string.IsNullOrEmpty(currentTabFileNameWithExtension))
            {
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "Tab filename empty in WriteXmlContentFile");
                throw new IndoorDataException("Could not create Content xml file, tab filename empty");
            }

            if (string.IsNullOrEmpty(currentWaypointNameWithExtension))
            {
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "Waypoint name empty in WriteXmlContentFile");
                throw new IndoorDataException("Could not create Content xml file, waypoint name empty");
            }

            if (string.IsNullOrEmpty(currentLogfileNameWithExtension))
            {
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "Logfile name empty in WriteXmlContentFile");
                throw new IndoorDataException("Could not create Content xml file, logfile name empty");
            }

            try
            {
                // A missing folder is created here. An IOException from creating it or from
                // writing the file ends up in the same IOException catch below.
                if (!directoryPath.Exists)
                {
                    directoryPath.Create();
                }

                // The file name is fixed, and XmlWriter.Create on a path overwrites an existing
                // Content.xml.
                string xmlContentFilePath = System.IO.Path.Combine(directoryPath.FullName, "Content.xml");

                using (XmlWriter writer = XmlWriter.Create(xmlContentFilePath))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("Content");

                    // LogfileFormat is always written as Compound. The order of these calls is the
                    // order of the children under the Content root.
                    writer.WriteElementString("LogfileFormat", "Compound");
                    writer.WriteElementString("Map", currentMapNameWithExtension);
                    writer.WriteElementString("TabFile", currentTabFileNameWithExtension);
                    // The properties name is the map name up to its last dot plus
                    // "_Properties.xml", e.g. "Floor1.jpg" gives "Floor1_Properties.xml" and
                    // "a.b.jpg" gives "a.b_Properties.xml". A map name with no dot makes LastIndexOf
                    // return -1, and Substring then throws ArgumentOutOfRangeException, reported
                    // below.
                    writer.WriteElementString("MapProperties", currentMapNameWithExtension.Substring(0, currentMapNameWithExtension.LastIndexOf(".", System.StringComparison.CurrentCulture)) + "_Properties.xml");
                    writer.WriteElementString("WayPointFile", currentWaypointNameWithExtension);
                    writer.WriteElementString("Logfile", currentLogfileNameWithExtension);
                    
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }

                // Set only after the using block has disposed the writer, so the file has been
                // flushed when true is returned.
                contentFilewritten = true;
            }
            catch (ArgumentNullException argException)
            {
                exception = new IndoorDataException("Could not create Content xml file", argException);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "ArgumentNullException in WriteXmlContentFile with message: {0}", argException);
            }
            catch (IOException ioException)
            {
                // Any IOException is reported with the same directory message, whether it comes
                // from creating the directory or from writing the file.
                exception = new IndoorDataException("Could not create directory", ioException);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "IOException in WriteXmlContentFile with message: {0}", ioException);
            }
            catch (ArgumentOutOfRangeException outOfRangeException)
            {
                exception = new IndoorDataException("Problem using substring on map name", outOfRangeException);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "ArgumentOutOfRangeException in WriteXmlContentFile with message: {0}", outOfRangeException);
            }

            // The wrapper is thrown only after the matching catch has traced the cause. Other
            // exception types, such as UnauthorizedAccessException, are not caught and leave the
            // method unwrapped.
            if (exception != null)
            {
                throw exception;
            }

            return contentFilewritten;
        }

        /// <summary>
        /// Writes an XML document containing properties for a map to the passed in directory
        /// </summary>
        /// <param name="destinationDirectory">Directory to write the file to</param>
        /// <param name="currentBuilding">Building</param>
        /// <param name="currentLayoutPlan">LayoutPlan containing properties</param>
        /// <returns>True if file created succesfully</returns>
        public static bool WriteXmlPropertiesFile(FileSystemInfo destinationDirectory, Building currentBuilding, LayoutPlan currentLayoutPlan)
        {
            bool xmlPropertiesFileCreated = false;
            IndoorDataException xmlFileCreationException = null;

            // Unlike WriteXmlContentFile, this method does not create the directory. A missing
            // directory or any null argument returns false without tracing.
            if (currentLayoutPlan == null || currentBuilding == null || destinationDirectory == null || !destinationDirectory.Exists) 
            {
                return false;
            }

            // The file is named after the image name without its extension: if this returns
            // Floor1, the file is Floor1_Properties.xml in destinationDirectory.
            string mapName = currentLayoutPlan.GetImageNameWithoutExtension();
            string fullXmlFileNameAndPath = System.IO.Path.Combine(destinationDirectory.FullName, mapName + "_Properties.xml");

            try
            {
                // An existing file of the same name is overwritten.
                using (XmlWriter writer = XmlWriter.Create(fullXmlFileNameAndPath))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("MapProperties");

                    // Numbers are formatted with the invariant culture, so the XML does not depend
                    // on the machine's locale.
                    writer.WriteElementString("Width", currentLayoutPlan.ImageWidth.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("Height", currentLayoutPlan.ImageHeight.ToString(CultureInfo.InvariantCulture));

                    // Any direction other than North is written as S. The value is the letter
                    // followed by DegreeMinuteSecond rounded to four decimals, e.g. North and
                    // 5512.34567 give N5512.3457.
                    string latitude = currentBuilding.Latitude.Direction == DirectionType.North ? "N" : "S";
                    string latDMS =
                        Math.Round(currentBuilding.Latitude.DegreeMinuteSecond, 4).ToString(CultureInfo.InvariantCulture);
                    writer.WriteElementString(
                        "Latitude",
                        latitude + latDMS.Replace(",", "."));

                    // Any direction other than West is written as E.
                    string longitude = currentBuilding.Longitude.Direction == DirectionType.West ? "W" : "E";
                    string longDMS =
                        Math.Round(currentBuilding.Longitude.DegreeMinuteSecond, 4).ToString(CultureInfo.InvariantCulture);
                    writer.WriteElementString(
                        "Longitude",
                        longitude + longDMS.Replace(",", "."));

                    writer.WriteElementString("MapWidth", currentLayoutPlan.MapWidth.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("Angle", currentLayoutPlan.Angle.ToString(CultureInfo.InvariantCulture));

                    writer.WriteElementString("PositionValid", currentLayoutPlan.PositionValid.ToString(CultureInfo.InvariantCulture));

                    // A null Address or Name throws NullReferenceException here, which neither
                    // catch below handles.
                    writer.WriteElementString("Address", currentBuilding.Address.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("Building", currentBuilding.Name.ToString(CultureInfo.InvariantCulture));

                    writer.WriteElementString("Zoom", currentLayoutPlan.ZoomLevel.ToString(CultureInfo.InvariantCulture));

                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }

                xmlPropertiesFileCreated = true;
            }
            catch (ArgumentNullException argException)
            {
                // ArgumentNullException derives from ArgumentException, so it must be caught
                // first; both are wrapped the same way.
                xmlFileCreationException = new IndoorDataException("Could not create properties xml file", argException);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "ArgumentNullException in WriteXmlPropertiesFile with message: {0}", argException);
            }
            catch (ArgumentException argException)
            {
                xmlFileCreationException = new IndoorDataException("Could not create properties xml file", argException);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "ArgumentException in WriteXmlPropertiesFile with message: {0}", argException);
            }

            // IOException and other unlisted exceptions from creating or writing the file are not
            // caught here and leave the method unwrapped.
            if (xmlFileCreationException != null)
            {
                throw xmlFileCreationException;
            }

            return xmlPropertiesFileCreated;
        }

        #region constructors
        /// <summary>
        /// Hides the implicit public constructor
        /// </summary>
        private Pocket73XmlWriter()
        {
        }
        #endregion
    }
}
