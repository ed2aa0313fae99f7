/*
 * Forms a tree of named groups, each holding its own LogicalFeature list and a list of child
 * groups. The child list grows only through AddChild, while Children exposes it as a read-only
 * collection. The whole tree serializes as a data contract, with children nested recursively.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace NORRIRA.Mediator.Common.LicenseProfile
{
    using System.Runtime.Serialization;

    [DataContract]
    public class LogicalFeatureGroup
    {
        [DataMember(Name = "Name", IsRequired = true, Order = 0)] private string m_Name;
        [DataMember(Name = "Features", IsRequired = true, Order = 1)] private List<LogicalFeature> m_Features;
        [DataMember(Name = "Description", IsRequired = true, Order = 2)] private string m_Description;
        /// <summary>
        /// Optional in serialized data. Only the constructor creates the empty list, so a
        /// deserialized group whose payload omits Children holds null here.
        /// </summary>
        [DataMember(Name = "Children", IsRequired = false, Order = 3)] private List<LogicalFeatureGroup> m_Children;

        public LogicalFeatureGroup(string name, string description, List<LogicalFeature> features)
        {
            m_Name = name;
            m_Description = description;
            m_Features = features;
            m_Children = new List<LogicalFeatureGroup>();

        }

        public string Name
        {
            get { return m_Name; }
            // Name is the only settable member, so a group can be renamed after it is built.
            set { m_Name = value; }
        }

        public string Description
        {
            get { return m_Description; }
        }

        public List<LogicalFeature> Features
        {
            get { return m_Features; }
        }

        public IReadOnlyCollection<LogicalFeatureGroup> Children
        {
            get { return m_Children; }
        }

        public void AddChild(LogicalFeatureGroup featureGroup)
        {
            // Appends without checks, so the same group can appear more than once among the
            // children.
            m_Children.Add(featureGroup);
        }
    }
}
