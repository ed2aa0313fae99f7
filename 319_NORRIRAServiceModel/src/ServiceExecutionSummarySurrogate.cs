#pragma warning disable 1591

namespace NORRIRA.ServiceModel
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using NORRIRA.Core.Serialization;
    using NORRIRA.DataModel;

    /// <summary>
    /// Service execution information
    /// </summary>
    [DataContract(Name = "ServiceExecutionSummary", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class ServiceExecutionSummarySurrogate : IDeserializedObject, IExtensibleDataObject
    {
        public object RealObject
        {
            get
            {
                // A new summary is built on every read, from the property list as it stands at
                // that moment.
                return new DefaultExecutionSummary(this.m_properties);
            }
        }

        internal ServiceExecutionSummarySurrogate(Domain.ServiceModel.ServiceExecutionSummary executionSummary)
        {
            // A deserialized instance gets its list from the data contract serializer, which does
            // not run this constructor.
            this.m_properties = new List<PropertySurrogate>();

            foreach (Property property in executionSummary.Properties)
            {
                this.m_properties.Add(new PropertySurrogate(property));
            }
        }

        /// <summary>
        /// Contains the service execution properties
        /// </summary>
        [DataMember(Name = "Properties", Order = 0)]
        internal List<PropertySurrogate> m_properties;

        private ExtensionDataObject extensionData;

        /// <summary>
        /// Holds unknown members from incoming data so they survive a round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionData;
            }

            set
            {
                this.extensionData = value;
            }
        }
    }
}
#pragma warning restore 1591
