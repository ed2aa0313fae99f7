/*
 * Parses a content XML file into a Content object. Its root must be PinpointMapContentInformation,
 * holding five child elements in a fixed order. If the first element is not that root, an empty
 * Content with all names null is returned.
 */
using System;
using System.Xml;

#pragma warning disable 1591

namespace NORRIRA.PinpointMap.Framework
{
    public static class ContentFileReader
    {
        public static Content ReadContent(string fileName)
        {
            // A null or empty name is rejected before XmlReader.Create is attempted.
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentException("Missing file name", fileName);

            var mapContent = new Content();
            using (var reader = XmlReader.Create(fileName))
            {
                reader.Read();
                if (reader.IsStartElement("PinpointMapContentInformation"))
                {
                    reader.ReadStartElement("PinpointMapContentInformation");
                    // Each ReadElementString call expects the named element next and throws
                    // XmlException otherwise, so the file must list logfileFormat, mapFileName,
                    // mapPropertiesFileName, waypointFileName and logfileName in exactly this
                    // sequence.
                    mapContent.LogfileFormat = reader.ReadElementString("logfileFormat");
                    mapContent.MapFileName = reader.ReadElementString("mapFileName");
                    mapContent.MapPropertiesFileName = reader.ReadElementString("mapPropertiesFileName");
                    mapContent.WaypointFileName = reader.ReadElementString("waypointFileName");
                    mapContent.LogfileName = reader.ReadElementString("logfileName");
                    reader.ReadEndElement();
                }
            }

            return mapContent;
        }
    }
}
