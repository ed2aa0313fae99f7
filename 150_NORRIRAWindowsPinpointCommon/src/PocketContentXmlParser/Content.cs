#region Usings

using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.PocketContentXmlParser
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    [XmlType(AnonymousType = true)]
    public class Content
    {
        private string logfileFormatField;

        private string mapField;

        private string tabFileField;

        private string mapPropertiesField;

        private string wayPointFileField;

        private string logfileField;

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LogfileFormat
        {
            get { return logfileFormatField; }
            set { logfileFormatField = value; }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Map
        {
            get { return mapField; }
            set { mapField = value; }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TabFile
        {
            get { return tabFileField; }
            set { tabFileField = value; }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MapProperties
        {
            get { return mapPropertiesField; }
            set { mapPropertiesField = value; }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WayPointFile
        {
            get { return wayPointFileField; }
            set { wayPointFileField = value; }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Logfile
        {
            get { return logfileField; }
            set { logfileField = value; }
        }
    }
}
