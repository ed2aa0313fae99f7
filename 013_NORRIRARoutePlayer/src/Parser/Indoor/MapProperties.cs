/*
 * Deserialization target for an indoor map's properties: pixel size, geographic anchor, angle,
 * zoom and location text. Latitude and longitude are set through raw string properties that parse
 * the XML text in degrees.
 */
using System;
using System.Xml.Serialization;
using NORRIRA.Business.Positioning;
using NORRIRA.Core.Utilities;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route.Player.Parser.Indoor
{
    /// <summary>
    /// Matches 'MapProperties.xml' file for 'Compound' route format.
    /// </summary>
    [Serializable]
    public class MapProperties
    {
        public int Width { get; set; }

        public int Height { get; set; }

        [XmlIgnore]
        public Latitude Latitude { get; set; }

        [XmlElement("Latitude")]
        public string RawLatitude
        {
            // The getter returns an empty string, so this property only carries values inward. The
            // setter builds Latitude from the element text in degrees.
            get { return String.Empty; }
            set { Latitude = new Latitude(value, NORRIRA.DataModel.Unit.Degree); }
        }

        [XmlIgnore]
        public Longitude Longitude { get; set; }

        [XmlElement("Longitude")]
        public string RawLongitude
        {
            // This works the same way as RawLatitude: the setter parses the text in degrees into
            // Longitude, and the getter returns an empty string.
            get { return String.Empty; }
            set { Longitude = new Longitude(value, NORRIRA.DataModel.Unit.Degree); }
        }

        public Int32 MapWidth { get; set; }

        public Int32 Angle { get; set; }

        public Int32 PositionValid { get; set; }

        public String Address { get; set; }

        public String Building { get; set; }

        public String Floor { get; set; }

        public Int32 Zoom { get; set; }
    }
}
