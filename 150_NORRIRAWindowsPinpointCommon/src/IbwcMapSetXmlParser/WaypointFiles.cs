#region Usings

using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.IbwcMapSetXmlParser
{
    //OBS! The fact that this hand made class looks like generated code is by design. The added members are at the bottom.

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    [XmlType(AnonymousType=true)]
    public class WaypointFiles
    {
        private WayPointFile[] wayPointFileField;

        /// <remarks/>
        [XmlElement("WayPointFile")]
        public WayPointFile[] WayPointFile
        {
            get { return wayPointFileField; }
            set { wayPointFileField = value; }
        }

        public Collection<WayPointFile> WayPointFileList
        {
            get
            {
                if (WayPointFile == null)
                {
                    return null;
                }

                return new Collection<WayPointFile>(WayPointFile);
            }
        }
    }
}
