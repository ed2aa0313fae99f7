#region Usings

using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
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
    public class WayPointFile
    {
        private string fileNameField;

        private string nameField;

        public string FileName
        {
            get { return fileNameField; }
            set { fileNameField = value; }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }
    }
}
