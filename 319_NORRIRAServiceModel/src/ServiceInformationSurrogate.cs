/*
 * Carries a ServiceInformation through data contract serialization as a flat contract of property
 * surrogates, an optional execution summary surrogate and optional settings. The internal
 * constructor splits the source properties. It moves the execution summary property into its own
 * member and wraps every other property and each setting in a PropertySurrogate. After
 * deserialization, RealObject rebuilds a new ServiceInformation from the surrogates on every read.
 * ExtensionData holds members the contract does not know, as IExtensibleDataObject requires.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
#pragma warning disable 1591

namespace NORRIRA.ServiceModel
{
    /// <summary>
    /// The contract name matches ContractName, and Order on the members fixes the element sequence
    /// Properties, ServiceExecutionSummary, Settings.
    /// </summary>
    [DataContract(Name = "ServiceInformation", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class ServiceInformationSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        #region Constants and Fields

        /// <summary>
        /// The contract name.
        /// </summary>
        public const string ContractName = "ServiceInformation";

        #region   Instance Variables
        [DataMember(Name = "Properties", Order = 0)]
        private List<PropertySurrogate> properties;

        /// <summary>
        /// This stays null when the source has no usable summary, and EmitDefaultValue = false then
        /// leaves the element out; the same holds for settings.
        /// </summary>
        [DataMember(Name = "ServiceExecutionSummary", Order = 1, IsRequired = false, EmitDefaultValue = false)]
        private ServiceExecutionSummarySurrogate executionSummary;

        [DataMember(Name = "Settings", Order = 2, IsRequired = false, EmitDefaultValue = false)]
        private List<PropertySurrogate> settings;
        #endregion Instance Variables
        #endregion Constants and Fields

        #region IDeserializedObject Members
        public object RealObject
        {
            get { return ServiceInformation; }
        }
        #endregion

        #region IExtensibleDataObject Members
        ExtensionDataObject extensionData;
        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }
        #endregion

        #region Properties
        protected PropertyCollection Properties
        {
            get
            {
                var retVal = new PropertyCollection();
                foreach (PropertySurrogate property in properties)
                {
                    retVal.Add(property.RealObject);
                }
                return retVal;
            }
        }

        protected ServiceExecutionSummary ExecutionSummary
        {
            // A missing summary element yields null rather than an empty summary.
            get { return executionSummary != null ? (ServiceExecutionSummary)executionSummary.RealObject : null; }
        }

        protected PropertyCollection ServiceSettings
        {
            get
            {
                // Null, not an empty collection, is returned when no Settings element was read, so
                // a ServiceInformation built from a source without settings gets null settings
                // back.
                if (settings == null)
                {
                    return null;
                }
                var retVal = new PropertyCollection();
                foreach (PropertySurrogate setting in settings)
                {
                    try
                    {
                        retVal.Add(setting.RealObject);
                    }
                    catch (ArgumentNullException){}// when one setting of the settings cannot be created, the ServiceInformation object is still valid,

                    // in general this caused by new interface ; e.g. IWifiServiceSetting has an old interface IWifiServiceSetup5 , but does not have new interface IWifiServiceSetup5A

                }
                return retVal;
            }
        }

        protected ServiceInformation ServiceInformation
        {
            get
            {
                // Each access builds fresh collections and a fresh ServiceInformation, so two
                // reads of RealObject give distinct objects.
                return new ServiceInformation(Properties, ExecutionSummary, ServiceSettings);
            }
        }

        #endregion

        #region Construction and Destruction

        internal ServiceInformationSurrogate(ServiceInformation serviceInformation)
        {
            properties = new List<PropertySurrogate>();
            foreach (Property property in serviceInformation.Properties)
            {
                // A property with the summary name is never added to properties; if its value is
                // not a ServiceExecutionSummary it is dropped entirely.
                if (property.Name == ServiceInformation.ServiceExecutionSummaryPropertyName)
                {
                    var ses = property.Value as ServiceExecutionSummary;
                    if (ses != null)
                    {
                        executionSummary = new ServiceExecutionSummarySurrogate(ses);
                    }
                }
                else
                {
                    properties.Add(new PropertySurrogate(property));
                }
            }
            // Settings stay null when the source has none. Example: two plain properties, the
            // summary and no settings give properties with two entries, executionSummary set and
            // no Settings element.
            if (serviceInformation.ServiceSettings.Any())
            {
                settings = new List<PropertySurrogate>();
                foreach (Property setting in serviceInformation.ServiceSettings)
                {
                    settings.Add(new PropertySurrogate(setting));
                }
            }
        }
        #endregion Construction and Destruction
    }
}
#pragma warning restore 1591
