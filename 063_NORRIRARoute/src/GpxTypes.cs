// The GPX 1.1 schema types (http://www.topografix.com/GPX/1/1) that gpxType, trksegType and the GPX reader and
// writer use and that stood nowhere, written in the style of the xsd-generated files beside them, with the members
// that their callers use.
namespace NORRIRA.Route.Position.Parsers
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// A waypoint, point of interest, or named feature on a map.
    /// </summary>
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.topografix.com/GPX/1/1")]
    public class wptType {

        private DateTime timeField;

        private bool timeFieldSpecified;

        private decimal geoidheightField;

        private bool geoidheightFieldSpecified;

        private string nameField;

        private extensionsType[] extensionsField;

        private decimal latField;

        private decimal lonField;

        public DateTime time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool timeSpecified {
            get {
                return this.timeFieldSpecified;
            }
            set {
                this.timeFieldSpecified = value;
            }
        }

        public decimal geoidheight {
            get {
                return this.geoidheightField;
            }
            set {
                this.geoidheightField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool geoidheightSpecified {
            get {
                return this.geoidheightFieldSpecified;
            }
            set {
                this.geoidheightFieldSpecified = value;
            }
        }

        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        public decimal lat {
            get {
                return this.latField;
            }
            set {
                this.latField = value;
            }
        }

        [XmlAttributeAttribute()]
        public decimal lon {
            get {
                return this.lonField;
            }
            set {
                this.lonField = value;
            }
        }
    }

    /// <summary>
    /// A route: an ordered list of waypoints representing a series of turn points leading to a destination.
    /// </summary>
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.topografix.com/GPX/1/1")]
    public class rteType {

        private string nameField;

        private wptType[] rteptField;

        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [XmlElementAttribute("rtept")]
        public wptType[] Waypoints {
            get {
                return this.rteptField;
            }
            set {
                this.rteptField = value;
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
    }

    /// <summary>
    /// A track: an ordered list of points describing a path.
    /// </summary>
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.topografix.com/GPX/1/1")]
    public class trkType {

        private string nameField;

        private trksegType[] trksegField;

        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [XmlElementAttribute("trkseg")]
        public trksegType[] TrackSegments {
            get {
                return this.trksegField;
            }
            set {
                this.trksegField = value;
            }
        }
    }

    /// <summary>
    /// Elements from other schemas, which extend GPX.
    /// </summary>
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.topografix.com/GPX/1/1")]
    public class extensionsType {

        private XmlElement[] anyField;

        [XmlAnyElementAttribute()]
        public XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// Information about the GPX file (read and written as it stands; no caller reads its elements).
    /// </summary>
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.topografix.com/GPX/1/1")]
    public class metadataType {

        private XmlElement[] anyField;

        [XmlAnyElementAttribute()]
        public XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
