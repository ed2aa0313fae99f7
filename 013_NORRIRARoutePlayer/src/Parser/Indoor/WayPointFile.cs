/*
 * Root of a waypoint file. Each Pos element becomes one WayPoint in Waypoints.
 */
using System;
using System.Xml.Serialization;

namespace NORRIRA.Route.Player.Parser.Indoor
{
    [Serializable]
    [XmlRoot(IsNullable = false)]
    public class WayPointFile
    {
        [XmlElement("Pos")]
        public WayPoint[] Waypoints { get; set; }
    }
}
