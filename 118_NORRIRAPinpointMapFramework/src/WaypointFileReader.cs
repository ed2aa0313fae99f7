using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Xml;

namespace NORRIRA.PinpointMap.Framework
{
    /// <summary>
    ///   Reads the waypoint file of a map archive:
    ///   &lt;WayPointFile&gt;&lt;Pos&gt;&lt;XPos/&gt;&lt;YPos/&gt;&lt;Time&gt;yyyyMMddHHmmssf&lt;/Time&gt;&lt;/Pos&gt;...&lt;/WayPointFile&gt;
    /// </summary>
    public static class WaypointFileReader
    {
        private const string TimeFormat = "yyyyMMddHHmmssf";

        public static ReadOnlyCollection<Waypoint> ReadWaypoints(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentException(Messages.EmptyFileNameMessage, fileName);

            var waypoints = new List<Waypoint>();
            using (var reader = XmlReader.Create(fileName, new XmlReaderSettings { IgnoreWhitespace = true, DtdProcessing = DtdProcessing.Prohibit }))
            {
                reader.MoveToContent();
                reader.ReadStartElement("WayPointFile");
                while (reader.IsStartElement("Pos"))
                {
                    reader.ReadStartElement("Pos");
                    int x = Convert.ToInt32(reader.ReadElementString("XPos"), CultureInfo.InvariantCulture);
                    int y = Convert.ToInt32(reader.ReadElementString("YPos"), CultureInfo.InvariantCulture);
                    DateTime time = DateTime.ParseExact(reader.ReadElementString("Time"), TimeFormat, CultureInfo.InvariantCulture,
                                                        DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
                    reader.ReadEndElement();

                    waypoints.Add(new Waypoint(new Point(x, y), time));
                }
            }

            return new ReadOnlyCollection<Waypoint>(waypoints);
        }
    }
}
