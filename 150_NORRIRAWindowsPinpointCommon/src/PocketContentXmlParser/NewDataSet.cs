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
    [XmlRootAttribute(Namespace="",IsNullable=false)]
    [XmlType(AnonymousType=true)]
    public class NewDataSet
    {
        
        private Content[] itemsField;
        
        /// <remarks/>
        [XmlElement("Content")]
        public Content[] Items
        {
            get { return itemsField; }
            set { itemsField = value; }
        }
    }
}
