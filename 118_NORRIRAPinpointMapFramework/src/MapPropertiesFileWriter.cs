using System;
using System.Globalization;
using System.Xml;

namespace NORRIRA.PinpointMap.Framework
{
    /// <summary>
    ///   Writes MapProperties to a ".tempinpmap" file
    /// </summary>
    public static class MapPropertiesFileWriter
    {
        /// <summary>
        ///   Writes the map properties to a file.
        /// </summary>
        /// <param name = "fileName">Name of the file.</param>
        /// <param name = "mapProperties">The map properties.</param>
        public static void WriteMapProperties(string fileName, MapProperties mapProperties)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentException(Messages.EmptyFileNameMessage, fileName);

            if (mapProperties == null)
                throw new ArgumentNullException(Messages.ErrorMapProperties);


            CultureInfo formatProvider = CultureInfo.GetCultureInfo("en-US");
            var xmlWriterSettings = new XmlWriterSettings {Indent = true, NewLineOnAttributes = true};

            using (XmlWriter xWriter = XmlWriter.Create(fileName, xmlWriterSettings))
            {
                xWriter.WriteStartElement(TempinPMapFile.GlobalXmlNamespace);

                //Write the width node
                xWriter.WriteElementString(TempinPMapFile.WidthNode, mapProperties.Width.ToString(formatProvider));

                //Write the height node
                xWriter.WriteElementString(TempinPMapFile.HeightNode, mapProperties.Height.ToString(formatProvider));

                //Write the latitude node
                xWriter.WriteElementString(TempinPMapFile.LatitudeNode,
                                           ConvertLatitudeToNmea(mapProperties.Latitude));

                //Write the longitude node
                xWriter.WriteElementString(TempinPMapFile.LongitudeNode,
                                           ConvertLongitudeToNmea(mapProperties.Longitude));

                //Write the mapWidth node
                xWriter.WriteElementString(TempinPMapFile.MapWidthNode, mapProperties.MapWidth.ToString(formatProvider));

                //Write the angle node
                xWriter.WriteElementString(TempinPMapFile.AngleNode, mapProperties.Angle.ToString(formatProvider));

                //Write the positionValid node
                xWriter.WriteElementString(TempinPMapFile.PositionValidNode,
                                           mapProperties.PositionValid.ToString(formatProvider));

                //Write the home address nodes
                xWriter.WriteElementString(TempinPMapFile.MapHomeAddress,
                                           mapProperties.Address);

                xWriter.WriteElementString(TempinPMapFile.MapHomeBuilding,
                                           mapProperties.Building);

                xWriter.WriteElementString(TempinPMapFile.MapHomeFloor,
                                           mapProperties.Floor.ToString(formatProvider));

                xWriter.WriteElementString(TempinPMapFile.MapZoom,
                                           mapProperties.Zoom.ToString(formatProvider));
                xWriter.WriteEndElement();
            }
        }

        private static string ConvertLatitudeToNmea(double degrees)
        {
            string result = ConvertDegreeToNmea(degrees);

            if (degrees >= 0)
                result = result.Insert(0, "N");
            else
                result = result.Replace("-", "S");

            return result;
        }

        private static string ConvertLongitudeToNmea(double degrees)
        {
            string result = ConvertDegreeToNmea(degrees);

            if (degrees >= 0)
                result = result.Insert(0, "E");
            else
                result = result.Replace("-", "W");
            return result;
        }

        private static string ConvertDegreeToNmea(double degrees)
        {
            double result = 0;

            //Round down to an integer.
            var deg = (int) degrees;

            result = (60*degrees) + (40*deg);

            string innerValue = result.ToString("00000.00", CultureInfo.GetCultureInfo("en-US"));

            // Insert a leading zero to signify the latitude is < 10 degrees.
            // Calculations in the application will depend on a leading zero
            // if the value is < 10 degrees.
            if (deg == 0)
                innerValue = innerValue.Insert(innerValue.IndexOf("00", StringComparison.Ordinal) + 1, "0");
            else
                innerValue = innerValue.PadLeft(9, '0');

            return innerValue;
        }
    }
}
