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
    public class Building
    {
        private LayoutPlan[] layoutPlansField;

        private string nameField;

        private string gUIDField;

        /// <remarks/>
        [XmlArrayItemAttribute("LayoutPlan", IsNullable=false)]
        public LayoutPlan[] LayoutPlans
        {
            get { return layoutPlansField; }
            set { layoutPlansField = value; }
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

        [XmlIgnore]
        public Collection<LayoutPlan> LayoutPlanList
        {
            get
            {
                if (LayoutPlans == null)
                {
                    return null;
                }

                return new Collection<LayoutPlan>(LayoutPlans);
            }
            set
            {
                LayoutPlans = value.ToArray();
            }
        }
    }
}
