namespace NORRIRA.Route.Position.Parsers
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// GPX documents contain metadata, a number of waypoints, and optional data.
    /// </summary>
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.topografix.com/GPX/1/1")]
    [XmlRootAttribute("gpx", Namespace="http://www.topografix.com/GPX/1/1", IsNullable=false)]
    public class gpxType {
        
        private metadataType[] metadataField;
        
        private wptType[] wptField;
        
        private rteType[] rteField;
        
        private trkType[] trkField;
        
        private extensionsType[] extensionsField;
        
        private System.String versionField;
        
        private System.String creatorField;
        
        [XmlElementAttribute("metadata")]
        public metadataType[] metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        [XmlElementAttribute("wpt")]
        public wptType[] Waypoints {
            get {
                return this.wptField;
            }
            set {
                this.wptField = value;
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
        
        [XmlElementAttribute("rte")]
        public rteType[] Routes {
            get {
                return this.rteField;
            }
            set {
                this.rteField = value;
            }
        }

        [XmlIgnoreAttribute]
        public Collection<rteType> RouteList
        {
            get
            {
                if (Routes == null)
                    return null;
                return new Collection<rteType>(Routes);
            }
        }
        
        [XmlElementAttribute("trk")]
        public trkType[] Tracks {
            get {
                return this.trkField;
            }
            set {
                this.trkField = value;
            }
        }

        [XmlIgnoreAttribute]
        public Collection<trkType> TrackList
        {
            get
            {
                if (Tracks == null)
                    return null;
                return new Collection<trkType>(Tracks);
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
        
        [XmlAttributeAttribute()]
        public System.String version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public System.String creator {
            get {
                return this.creatorField;
            }
            set {
                this.creatorField = value;
            }
        }
    }
}
