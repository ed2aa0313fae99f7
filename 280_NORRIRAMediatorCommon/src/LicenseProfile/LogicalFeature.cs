/*
 * Describes a named logical feature with a description and role, grouping a caller-supplied list
 * of Feature entries and carrying FeatureProperties. All members are read-only from outside,
 * except Properties, which code in the same assembly can replace. The fields are the data contract
 * members, serialized in the order Features, Name, Description, Properties, Role.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace NORRIRA.Mediator.Common.LicenseProfile
{
    using System.Runtime.Serialization;

    [DataContract]
    public class LogicalFeature
    {
        [DataMember(Name = "Features", IsRequired = true, Order = 0)] private List<Feature> m_Features;
        [DataMember(Name = "Name", IsRequired = true, Order = 1)] private string m_Name;
        [DataMember(Name = "Description", IsRequired = true, Order = 2)] private string m_Description;
        /// <summary>
        /// Optional in serialized data. The constructor sets a fresh instance, but deserialization
        /// does not run it, so a payload without Properties leaves this null.
        /// </summary>
        [DataMember(Name = "Properties", IsRequired = false, Order = 3)] private FeatureProperties m_Properties;
        [DataMember(Name = "Role", IsRequired = true, Order = 4)] private string m_Role;

        public LogicalFeature(string name, string description, string role, List<Feature> features)
        {
            m_Properties = new FeatureProperties();
            m_Name = name;
            m_Description = description;
            // The caller's list reference is stored, so later changes to that list show through
            // Features.
            m_Features = features;
            m_Role = role;
        }

        public string Name
        {
            get { return m_Name; }
        }

        public string Description
        {
            get { return m_Description; }
        }

        public List<Feature> Features
        {
            get { return m_Features; }
        }

        public FeatureProperties Properties
        {
            get { return m_Properties; }
            internal set { m_Properties = value; }
        }

        public string Role
        {
            get { return m_Role; }
        }
    }
}
