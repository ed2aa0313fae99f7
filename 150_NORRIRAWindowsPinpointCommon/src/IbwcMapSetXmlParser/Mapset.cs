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
    public class mapset
    {
        private Building[] buildingsField;

        private string nameField;

        private string gUIDField;

        /// <remarks/>
        [XmlArrayItemAttribute("Building", IsNullable=false)]
        public Building[] Buildings 
        {
            get
            {
                return buildingsField;
            }
            set
            {
                buildingsField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string Name 
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string GUID 
        {
            get
            {
                return gUIDField;
            }
            set
            {
                gUIDField = value;
            }
        }

        [XmlIgnore]
        public Collection<Building> BuildingsList 
        {
            get
            {
                if (Buildings == null)
                {
                    return null;
                }

                return new Collection<Building>(Buildings);
            }
            set
            {
                Buildings = value.ToArray();
            }
        }
    }
}
