/*
 * Applies a map properties XML file to an IndoorData model. ReadPocketPropertiesFile deserializes
 * the file into MapProperties. When no model is passed, it builds one through CreateIndoorData,
 * which reads Content.xml from the same folder to find the map image. It then fills in each
 * building's latitude, longitude and address only where they are still null, converting positions
 * with PocketPositionConverter. It also overwrites six integer settings on every layout plan.
 * Selected failures are traced and rethrown as IndoorDataException.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Windows.Pinpoint.Common.PocketPropertiesXmlParser;

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    using Common = NORRIRA.Core.Trace;
    using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

    /// <summary>
    /// Reads a properties XML file from a complax file and maps content to POD data
    /// </summary>
    public sealed class PocketPropertiesXmlReader
    {
        /// <summary>
        /// Reads a properties XML file and maps content to POD data
        /// </summary>
        /// <param name="indoorData">indoorData</param>
        /// <param name="pocketPropertiesFile">pocketPropertiesFile</param>
        /// <returns>indoorData</returns>
        public static IndoorData ReadPocketPropertiesFile(IndoorData indoorData, FileSystemInfo pocketPropertiesFile)
        {
            IndoorDataException exception = null;

            // A missing file returns the argument unchanged, which is null if null was passed.
            if (!pocketPropertiesFile.Exists)
            {
                return indoorData;
            }

            try
            {
                using (FileStream fileStream = new FileStream(pocketPropertiesFile.FullName, FileMode.Open, FileAccess.Read))
                {
                    using (XmlReader reader = XmlReader.Create(fileStream))
                    {
                        XmlSerializer deSerializer = new XmlSerializer(typeof(MapProperties));
                        MapProperties deserializedMapProperties = deSerializer.Deserialize(reader) as MapProperties;

                        // With no model supplied, one is built from this file and the Content.xml
                        // beside it. Any IndoorDataException from that build is caught below like
                        // the rest.
                        if (indoorData == null)
                        {
                            indoorData = CreateIndoorData(deserializedMapProperties, pocketPropertiesFile);
                        }

                        IEnumerator buildingsIterator = indoorData.Buildings.GetEnumerator();
                        while (buildingsIterator.MoveNext())
                        {
                            Building currentBuilding = buildingsIterator.Current as Building;

                            IEnumerator layoutPlanIterator = currentBuilding.LayoutPlans.GetEnumerator();

                            // Existing building values are kept and only null ones are taken from
                            // the file, so a position set elsewhere is not overwritten.
                            if (currentBuilding.Latitude == null)
                            {
                                // A conversion failure arrives as IndoorDataException and is
                                // passed on unchanged by the last catch.
                                currentBuilding.Latitude = new Latitude(PocketPositionConverter.ConvertToLatitude(deserializedMapProperties.Latitude), Unit.DecimalDegree);
                            }

                            if (currentBuilding.Longitude == null)
                            {
                                currentBuilding.Longitude = new Longitude(PocketPositionConverter.ConvertToLongitude(deserializedMapProperties.Longitude), Unit.DecimalDegree);
                            }

                            if (currentBuilding.Address == null)
                            {
                                currentBuilding.Address = deserializedMapProperties.Address;
                            }

                            // Every layout plan of every building receives the same values from
                            // this single file.
                            while (layoutPlanIterator.MoveNext())
                            {
                                LayoutPlan currentLayoutPlan = layoutPlanIterator.Current as LayoutPlan;

                                // The properties can be reassigned for each floor...
                                currentLayoutPlan.ImageHeight = System.Convert.ToInt32(deserializedMapProperties.Height, CultureInfo.InvariantCulture);
                                // Convert.ToInt32 on a string returns 0 for null, so a missing
                                // element sets 0. Text that is not an integer, such as 12.5,
                                // throws FormatException, and values beyond Int32 throw
                                // OverflowException.
                                currentLayoutPlan.ImageWidth = System.Convert.ToInt32(deserializedMapProperties.Width, CultureInfo.InvariantCulture);
                                currentLayoutPlan.ZoomLevel = System.Convert.ToInt32(deserializedMapProperties.Zoom, CultureInfo.InvariantCulture);
                                currentLayoutPlan.MapWidth = System.Convert.ToInt32(deserializedMapProperties.MapWidth, CultureInfo.InvariantCulture);
                                currentLayoutPlan.PositionValid = System.Convert.ToInt32(deserializedMapProperties.PositionValid, CultureInfo.InvariantCulture);
                                currentLayoutPlan.Angle = System.Convert.ToInt32(deserializedMapProperties.Angle, CultureInfo.InvariantCulture);
                            }
                        }
                    }
                }
            }
            catch (ArgumentNullException argNullException)
            {
                exception = new IndoorDataException("The properties files is empty", argNullException);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "ArgumentNullException in ReadPocketPropertiesFile with message: {0}", argNullException.Message.ToString());
            }
            catch (System.Security.SecurityException secException)
            {
                exception = new IndoorDataException("Authority is missing when creating the xml file", secException);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "SecurityException in ReadPocketPropertiesFile with message: {0}", secException.Message.ToString());
            }
            catch (FormatException formatException)
            {
                exception = new IndoorDataException("Problem when converting string to int", formatException);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "FormatException in ReadPocketPropertiesFile with message: {0}", formatException.Message.ToString());
            }
            catch (OverflowException ove)
            {
                exception = new IndoorDataException("Problem converting string to int", ove);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "OverflowException in ReadPocketPropertiesFile with message: {0}", ove.Message.ToString());
            }
            catch (IndoorDataException ide)
            {
                // IndoorDataException from the converter, CreateIndoorData or
                // ReadPocketContentFile is kept as is. FileNotFoundException from CreateIndoorData
                // and InvalidOperationException from Deserialize are not caught here.
                exception = ide;
            }

            if (exception != null)
            {
                throw exception;
            }

            return indoorData;
        }

        /// <summary>
        /// Hides the implicit public constructor
        /// </summary>
        private PocketPropertiesXmlReader()
        {
        }

        /// <summary>
        /// Create new IndoorData object
        /// </summary>
        /// <param name="deserializedMapProperties">deserializedMapProperties</param>
        /// <param name="pocketPropertiesFile">pocketPropertiesFile</param>
        /// <returns>New IndoorData holding one building with one layout plan</returns>
        private static IndoorData CreateIndoorData(MapProperties deserializedMapProperties, FileSystemInfo pocketPropertiesFile)
        {
            IndoorData indoorData = new IndoorData();
            // The plan is created with the floor given in the properties file.
            LayoutPlan layoutPlan = new LayoutPlan(deserializedMapProperties.Floor);

            // Content.xml is expected in the same folder as the properties file.
            // pocketPropertiesFile must be a FileInfo for its DirectoryName to be read.
            FileInfo contentFile = new FileInfo(System.IO.Path.Combine((pocketPropertiesFile as FileInfo).DirectoryName, "Content.xml"));

            PocketContentsData pocketContentsData = PocketContentXmlReader.ReadPocketContentFile(contentFile);
            // FileNotFoundException is not among the types ReadPocketPropertiesFile catches, so it
            // reaches that method's caller unwrapped.
            if (!pocketContentsData.BothMapAndTabFileExists)
            {
                    throw new FileNotFoundException("Map file or Tab file not found in ZIP container");
            }

            layoutPlan.Image = pocketContentsData.Map;

            // The resulting model holds one building, named from the properties file, with this
            // single plan. The caller's loop then fills in its position, address and plan
            // settings.
            Building building = new Building(deserializedMapProperties.Building);
            building.LayoutPlans.Add(layoutPlan);

            indoorData.Buildings.Add(building);

            return indoorData;
        }
    }
}
