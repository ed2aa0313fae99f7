namespace NORRIRA.Route.Position.Parsers {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    


    /// <summary>
    /// A Track Segment holds a list of Track Points which are logically connected in order. To represent a single GPS track where GPS reception was lost, or the GPS receiver was turned off, start a new Track Segment for each continuous span of track data.
    /// </summary>
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.topografix.com/GPX/1/1")]
    public class trksegType {
        
        private wptType[] trkptField;
        
        private extensionsType[] extensionsField;

        [XmlElementAttribute("trkpt")]
        public wptType[] Waypoints {
            get {
                return this.trkptField;
            }
            set {
                this.trkptField = value;
            }
        }

        [XmlIgnoreAttribute]
        public Collection<wptType> WaypointList
        {
            get
            {
                if (Waypoints == null)
                    return null;
                return new Collection<wptType>(Waypoints);
            }
        }
        
        [XmlElementAttribute("extensions")]
        public extensionsType[] extensions {
            get {
                return this.extensionsField;
            }
            set {
                this.extensionsField = value;
            }
        }
    }
}
