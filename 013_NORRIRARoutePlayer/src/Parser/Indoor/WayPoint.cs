/*
 * One waypoint position in pixel coordinates with a timestamp. The timestamp is parsed from the
 * raw Time text through RawTime.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace NORRIRA.Route.Player.Parser.Indoor
{
    /// <summary>
    /// Matches 'Waypoints.xml' file for 'Compound' route format.
    /// </summary>
    [Serializable]
    [XmlRoot("Pos")]
    public class WayPoint
    {
        [XmlIgnore]
        public DateTime Time { get; set; }

        [XmlElement("XPos")]
        public int X { get; set; }

        [XmlElement("YPos")]
        public int Y { get; set; }

        [XmlElement("Time")]
        public string RawTime
        {
            get { return string.Empty; }
            // The text must be exactly 14 digits down to the second, plus one tenth-of-second
            // digit. It is read as UTC and kept as UTC. Any other shape makes ParseExact throw a
            // FormatException.
            set { Time = DateTime.ParseExact(value, "yyyyMMddHHmmssf", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal); }
        }
    }
}
