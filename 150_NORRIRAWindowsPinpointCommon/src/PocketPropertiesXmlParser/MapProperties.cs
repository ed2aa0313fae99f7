#region Usings

using System;
using System.Xml.Serialization;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.PocketPropertiesXmlParser
{
    /// <summary>
    /// The Pocket map properties file (MapName_Properties.xml): written from its reader (PocketPropertiesXmlReader)
    /// and its writer (Pocket73XmlWriter), which stood nowhere; every element is kept as text, as the reader converts it.
    /// </summary>
    [Serializable]
    [XmlRoot("MapProperties", Namespace = "", IsNullable = false)]
    [XmlType(AnonymousType = true)]
    public class MapProperties
    {
        public string Width { get; set; }

        public string Height { get; set; }

        public string Latitude { get; set; }

        public string Longitude { get; set; }

        public string MapWidth { get; set; }

        public string Angle { get; set; }

        public string PositionValid { get; set; }

        public string Address { get; set; }

        public string Building { get; set; }

        public string Floor { get; set; }

        public string Zoom { get; set; }
    }
}
