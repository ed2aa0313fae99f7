/*
 * Loads a MapProperties object from an XML file by reading a fixed sequence of child elements
 * under one root element. ReadMapProperties opens the file with DTDs prohibited, checks the root
 * name and then reads each element in turn. It parses numbers with the invariant culture and
 * coordinates through DataHelper.ConvertNmeaToDegree. PositionDataExists is cleared whenever one
 * of the six core elements is empty, while PositionValid, Floor and Zoom keep their defaults when
 * empty. The element order matches the one MapPropertiesFileWriter writes.
 */
using System;
using System.Globalization;
using System.Xml;

namespace NORRIRA.PinpointMap.Framework
{
    /// <summary>
    ///   Reads mapProperties from a .tempinpmap file
    /// </summary>
    public static class MapPropertiesFileReader
    {
        /// <summary>
        ///   Reads the map properties from a file.
        /// </summary>
        /// <param name = "fileName">Name of the file.</param>
        /// <returns></returns>
        public static MapProperties ReadMapProperties(string fileName)
        {
            // A null or empty name throws before any file access; the file name itself is passed
            // as the exception's parameter name.
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentException(Messages.EmptyFileNameMessage, fileName);

            //Get a format provider for a invariant culture info.
            //For reading the mapProperties from xml.
            //In xml, languages and regional settings should not be considered.
            CultureInfo cultureFormatProvider = CultureInfo.InvariantCulture;

            //Create the result MapProperties
            var mapProperties = new MapProperties();
            // Starts true and is only ever cleared below, so a file whose root name does not match
            // returns all defaults with this flag still true.
            mapProperties.PositionDataExists = true;

            // With DTD processing prohibited, a document containing a DTD makes the reader throw
            // an XmlException.
            using (XmlReader xReader = XmlReader.Create(fileName, new XmlReaderSettings
                                                                        {
                                                                            ValidationType = ValidationType.None,
                                                                            DtdProcessing = DtdProcessing.Prohibit
                                                                        }))
            {
                xReader.Read();
                // IsStartElement moves past an XML declaration, whitespace or comments to the
                // first content node before comparing the root name.
                if (xReader.IsStartElement(TempinPMapFile.GlobalXmlNamespace))
                {
                    xReader.ReadStartElement(TempinPMapFile.GlobalXmlNamespace);

                    //Read the width node
                    string innerData;

                    // ReadElementString needs the named element next in document order, so a
                    // missing, renamed or reordered element throws XmlException. Only an element
                    // that is present but empty counts as missing data here. Non-numeric or
                    // out-of-range text makes Convert.ToInt32 throw.
                    if (!string.IsNullOrEmpty(innerData = xReader.ReadElementString(TempinPMapFile.WidthNode)))
                        mapProperties.Width = Convert.ToInt32(innerData, cultureFormatProvider);
                    else
                        mapProperties.PositionDataExists = false;

                    //Read the height node
                    if (!string.IsNullOrEmpty(innerData = xReader.ReadElementString(TempinPMapFile.HeightNode)))
                        mapProperties.Height = Convert.ToInt32(innerData, cultureFormatProvider);
                    else
                        mapProperties.PositionDataExists = false;

                    //Read the latitude node
                    if (!string.IsNullOrEmpty(innerData = xReader.ReadElementString(TempinPMapFile.LatitudeNode)))
                    {
                        // The raw NMEA text is kept in FriendlyLatitude beside the converted
                        // degrees.
                        mapProperties.Latitude = DataHelper.ConvertNmeaToDegree(innerData);
                        mapProperties.FriendlyLatitude = innerData;
                    }
                    else
                        mapProperties.PositionDataExists = false;

                    //Read the longitude node
                    if (!string.IsNullOrEmpty(innerData = xReader.ReadElementString(TempinPMapFile.LongitudeNode)))
                    {
                        mapProperties.Longitude = DataHelper.ConvertNmeaToDegree(innerData);
                        mapProperties.FriendlyLongitude = innerData;
                    }
                    else
                        mapProperties.PositionDataExists = false;

                    //Read the mapWidth node
                    if (!string.IsNullOrEmpty(innerData = xReader.ReadElementString(TempinPMapFile.MapWidthNode)))
                        mapProperties.MapWidth = Convert.ToInt32(innerData, cultureFormatProvider);
                    else
                        mapProperties.PositionDataExists = false;

                    //Read the angle node
                    if (!string.IsNullOrEmpty(innerData = xReader.ReadElementString(TempinPMapFile.AngleNode)))
                        mapProperties.Angle = Convert.ToInt32(innerData, cultureFormatProvider);
                    else
                        mapProperties.PositionDataExists = false;

                    //Read the positionValid node
                    if (!string.IsNullOrEmpty(innerData = xReader.ReadElementString(TempinPMapFile.PositionValidNode)))
                        mapProperties.PositionValid = Convert.ToInt16(innerData, cultureFormatProvider);

                    //Read the home address nodes
                    mapProperties.Address = xReader.ReadElementString(TempinPMapFile.MapHomeAddress);

                    // Address and Building are stored as read, so an empty element gives an empty
                    // string and leaves PositionDataExists alone.
                    mapProperties.Building = xReader.ReadElementString(TempinPMapFile.MapHomeBuilding);

                    // Floor and Zoom, like PositionValid, stay 0 when their element is empty.
                    if (!string.IsNullOrEmpty(innerData = xReader.ReadElementString(TempinPMapFile.MapHomeFloor)))
                        mapProperties.Floor = Convert.ToInt32(innerData, cultureFormatProvider);
                    
                    if (!string.IsNullOrEmpty(innerData = xReader.ReadElementString(TempinPMapFile.MapZoom)))
                        mapProperties.Zoom = Convert.ToInt32(innerData, cultureFormatProvider);
                    


                    // Zoom must be the last child; any further element before the root's end tag
                    // makes ReadEndElement throw.
                    xReader.ReadEndElement();
                }
            }

            return mapProperties;
        }
    }
}
