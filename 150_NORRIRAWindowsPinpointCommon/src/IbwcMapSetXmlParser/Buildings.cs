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
    public class Buildings
    {
        private Building[] buildingField;

        /// <remarks/>
        [XmlElement("Building")]
        public Building[] Building
        {
            get { return buildingField; }
            set { buildingField = value; }
        }

        public Collection<Building> BuildingList
        {
            get
            {
                if (Building == null)
                {
                    return null;
                }

                return new Collection<Building>(Building);
            }
        }
    }
}
