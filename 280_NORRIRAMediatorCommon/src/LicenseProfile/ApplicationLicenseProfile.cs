/*
 * Holds an application's name, feature groups and optional document version as a data contract.
 * DataContractSerializer writes and reads the private fields under the given names and in the
 * given order, and treats the name and groups as required.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORRIRA.Mediator.Common.LicenseProfile
{
    [DataContract()]
    public class ApplicationLicenseProfile
    {
        [DataMember(Name = "Name", IsRequired = true, Order = 0)]
        private string name;

        [DataMember(Name = "FeatureGroups", IsRequired = true, Order = 1)]
        private List<LogicalFeatureGroup> featureGroups;

        [DataMember(Name = "DocumentVersion", IsRequired = false, Order = 2)]
        private string documentVersion;

        public ApplicationLicenseProfile(string name, List<LogicalFeatureGroup> featureGroups, string documentVersion)
        {
            this.name = name;
            this.featureGroups = featureGroups;
            this.documentVersion = documentVersion;
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Returns the stored list itself, so changes made through it, or through the builder that
        /// supplied it, show up here.
        /// </summary>
        public List<LogicalFeatureGroup> FeatureGroups
        {
            get
            {
                return featureGroups;
            }
        }
        public string DocumentVersion
        {
            get
            {
                // Turns a null version, as left when a read document lacks that optional element,
                // into an empty string.
                return string.IsNullOrEmpty(this.documentVersion) ? 
                    string.Empty : this.documentVersion;
            }
        }
    }
}
