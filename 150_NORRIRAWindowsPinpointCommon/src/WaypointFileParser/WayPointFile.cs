#region Usings

using System;
using System.Xml.Serialization;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.WaypointFileParser
{
    /// <summary>
    /// The .waypoints file (a WayPointFile element holding Pos elements of Time, XPos and YPos), as WaypointFileWriter
    /// writes it: written from WaypointFileReader, its caller, in the manner of the part's other xsd parsers, as the
    /// parser stood nowhere in the tree (guess: the namespace, beside IbwcMapSetXmlParser and PocketContentXmlParser).
    /// </summary>
    [Serializable]
    [XmlRoot("WayPointFile", Namespace = "", IsNullable = false)]
    [XmlType(AnonymousType = true)]
    public class WayPointFile
    {
        [XmlElement("Pos")]
        public WayPointFilePos[] Items { get; set; }
    }

    /// <summary>One waypoint of a .waypoints file; the values are kept as text, as the reader parses them.</summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class WayPointFilePos
    {
        public string Time { get; set; }

        public string XPos { get; set; }

        public string YPos { get; set; }
    }
}
