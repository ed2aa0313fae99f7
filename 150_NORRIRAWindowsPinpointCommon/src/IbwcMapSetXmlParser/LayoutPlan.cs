#region Usings

using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.IbwcMapSetXmlParser
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    [XmlType(AnonymousType=true)]
    public class LayoutPlan
    {
        private string imageField;

        private string thumbnailField;

        private string tabFileField;

        private string transmitterFileField;

        private WayPointFile[] waypointFilesField;

        private float heightField;

        private bool heightFieldSpecified;

        private string nameField;

        private string gUIDField;

        /// <remarks/>
        public string Image
        {
            get { return imageField; }
            set { imageField = value; }
        }

        /// <remarks/>
        public string Thumbnail
        {
            get { return thumbnailField; }
            set { thumbnailField = value; }
        }

        /// <remarks/>
        public string TabFile
        {
            get { return tabFileField; }
            set { tabFileField = value; }
        }

        /// <remarks/>
        public string TransmitterFile
        {
            get { return transmitterFileField; }
            set { transmitterFileField = value; }
        }

        /// <remarks/>
        [XmlArrayItemAttribute("WayPointFile", IsNullable=false)]
        public WayPointFile[] WaypointFiles
        {
            get { return waypointFilesField; }
            set { waypointFilesField = value; }
        }

        /// <remarks/>
        public float Height
        {
            get { return heightField; }
            set { heightField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool HeightSpecified
        {
            get { return heightFieldSpecified; }
            set { heightFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string GUID
        {
            get { return gUIDField; }
            set { gUIDField = value; }
        }

        public LayoutPlan()
        {
            GUID = string.Empty;
            HeightSpecified = false;
            Image = string.Empty;
            Name = string.Empty;
            TabFile = string.Empty;
            Thumbnail = string.Empty;
            TransmitterFile = string.Empty;
        }

        [XmlIgnore]
        public Collection<WayPointFile> WaypointFilesList
        {
            get
            {
                if (WaypointFiles == null)
                {
                    return null;
                }

                return new Collection<WayPointFile>(WaypointFiles);
            }
            set
            {
                WaypointFiles = value.ToArray();
            }
        }
    }
}
