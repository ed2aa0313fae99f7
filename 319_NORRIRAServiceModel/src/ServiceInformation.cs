using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using NORRIRA.Business;
using NORRIRA.Core.Serialization;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using System.Globalization;
using NORRIRA.DataModel;
using System.Linq;

namespace NORRIRA.ServiceModel
{
    /// <summary>
    /// Encapsulates state information about a service execution.
    /// </summary>
    [Serializable]
    [Surrogate(typeof(ServiceInformationSurrogate))]
    public partial class ServiceInformation : Domain.ServiceModel.ServiceInformation
    {
        PropertyCollection properties;

        // services setting
        PropertyCollection settings;

        [NonSerialized]
        ProviderCompoundIdentity providerInstanceIdentity;

        ILabelManager dp;

        #region properties

        /// <summary>
        /// Compound identity of TEM Service provider instance (provider identity and instance identity).
        /// </summary>
        public override ProviderCompoundIdentity ProviderInstanceIdentity
        {
            get
            {
                Identity instanceIdentity = (Identity)this[PropertyNames.ProviderInstanceIdentityPropertyName];

                if (providerInstanceIdentity.ProviderInstanceIdentity != instanceIdentity)
                    providerInstanceIdentity = new ProviderCompoundIdentity(providerInstanceIdentity.RouteIdentity, instanceIdentity);

                return providerInstanceIdentity;
            }

            protected internal set
            {
                if (value == null) throw new ArgumentNullException(Errors.ArgumentInvalid);

                this[PropertyNames.ProviderInstanceIdentityPropertyName] = value.ProviderInstanceIdentity;

                providerInstanceIdentity = value;
            }
        }

        /// <summary>
        /// Holds execution time (in UTC) of service execution.
        /// </summary>
        public override UtcTime UtcTime
        {
            get
            {
                return (UtcTime)this[PropertyNames.UtcTimePropertyName];
            }

            protected set
            {
                if (value == null) throw new ArgumentNullException(Errors.ArgumentInvalid);

                this[PropertyNames.UtcTimePropertyName] = value;
            }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Constructs service information object from serialized byte representation.
        /// </summary>
        /// <param name="stream">The serialized byte representation.</param>
        /// <param name="dataContractSurrogate">The data contract surrogate for interoperability.</param>
        /// <returns>A service information object.</returns>
        public static ServiceInformation Create(Stream stream, IDataContractSurrogate dataContractSurrogate)
        {
            if (stream == null) throw new ArgumentNullException(Errors.StreamInvalid);

            return DataContractSurrogateSerializer.Deserialize<ServiceInformation>(stream, dataContractSurrogate);
        }

        /// <summary>
        /// Constructs service information object from serialized byte representation.
        /// </summary>
        /// <param name="stream">The serialized byte representation.</param>
        /// <param name="version">The service information version.</param>
        /// <param name="dataContractSurrogate">The data contract surrogate for interoperability.</param>
        /// <returns>A service information object.</returns>
        public static ServiceInformation Create(MemoryStream stream, Version version, IDataContractSurrogate dataContractSurrogate)
        {
            return ServiceInformation.Create(stream, version, ProviderCompoundIdentity.Empty, dataContractSurrogate);
                
        }

        /// <summary>
        /// Constructs service information object from serialized byte representation.
        /// </summary>
        /// <param name="stream">The serialized byte representation.</param>
        /// <param name="version">The service information version.</param>
        /// <param name="providerInstanceIdentity">The compound identity of TEM Service provider instance.</param>
        /// <param name="dataContractSurrogate">The data contract surrogate for interoperability.</param>
        /// <returns>A service information object.</returns>
        public static ServiceInformation Create(MemoryStream stream, Version version, ProviderCompoundIdentity providerInstanceIdentity, IDataContractSurrogate dataContractSurrogate)
        {
            ServiceInformation serviceInformation = null;

            if (version != null && version.Major == 0 && version.Minor == 98)
            {
                serviceInformation = ServiceInformation.CreateVersionOne(stream, dataContractSurrogate as DataContractSurrogate);

            }
            else
            {
                serviceInformation = ServiceInformation.Create(stream, dataContractSurrogate);
            }

            serviceInformation.ProviderInstanceIdentity = providerInstanceIdentity;

            return serviceInformation;
        }

        #endregion

        /// <summary>
        /// Service execution identity.
        /// </summary>
        public override ServiceIdentity Identity
        {
            get
            {
                return (ServiceIdentity)this[PropertyNames.IdentityPropertyName];
            }

            protected set
            {
                this[PropertyNames.IdentityPropertyName] = value;
            }
        }

        /// <summary>
        /// Service execution identity.
        /// </summary>
        public override int SessionIdentity
        {
            get
            {
                return Convert.ToInt32(this[PropertyNames.SessionIdentityPropertyName], CultureInfo.InvariantCulture);
            }

            protected set
            {
                this[PropertyNames.SessionIdentityPropertyName] = value;
            }
        }
        
        /// <summary>
        /// The name of TEM Service.
        /// </summary>
        public override Name Name
        {
            get
            {
                return (Name)this[PropertyNames.NamePropertyName];                              
            }

            protected set
            {
                if (value == (Name)null)
                    throw new ArgumentNullException(Errors.ArgumentInvalid);

                this[PropertyNames.NamePropertyName] = value;
            }
        }

        /// <summary>
        /// The composite identity of the service which is used to invoke.
        /// </summary>
        public override ServiceIdentity CompositeIdentity
        {
            get
            {
                return (ServiceIdentity)this[PropertyNames.CompositeIdentityPropertyName];
            }

            protected set
            {
                this[PropertyNames.CompositeIdentityPropertyName] = value;
            }
        }

        /// <summary>
        /// Holds the TEM Service last action that led to the service information.
        /// </summary>
        public override ServiceAction Action
        {
            get
            {
                return (ServiceAction)this[PropertyNames.ActionPropertyName];
            }

            protected set
            {
                this[PropertyNames.ActionPropertyName] = value;
            }
        }

        /// <summary>
        /// Holds the label of the TEM Service that the servuce is invoked
        /// </summary>
        public override Label ProviderLabel
        {
            get
            {
                if (LabelManager == null)
                    return new Label();

                return LabelManager.GetLabel(ProviderInstanceIdentity);
            }
        }

        /// <summary>
        /// Type of service execution summary returned after TEM Service stages are executed.
        /// </summary>
        public override Domain.ServiceModel.ServiceExecutionSummary ServiceExecutionSummary
        {
            get
            {
                return (Domain.ServiceModel.ServiceExecutionSummary)this[PropertyNames.ExecutionSummaryPropertyName];
            }

            protected set
            {
                this[PropertyNames.ExecutionSummaryPropertyName] = value;
            }
        }

        /// <summary>
        /// A container for exposing the service setting for external processes. 
        /// </summary>
        public override IEnumerable<Property> ServiceSettings
        {
            get
            {
                return this.settings;                
            }
        }

        /// <summary>
        /// Gets a settings value of the service information instance.
        /// </summary>
        /// <param name="propertyName">The setting name that holds the required information.</param>
        /// <returns>The setting value contained by the name specified or null is nothing exists.</returns>
        /// <remarks>
        /// Non-existing cache will return null value.
        /// </remarks>
        public override object GetSetting(string propertyName)
        {
            object value;
            settings.TryGetProperty(propertyName, out value);
            return value;
        }

        /// <summary>
        /// Gets or sets a property value of the service information instance.
        /// </summary>
        /// <param name="name">The property name that holds the required information.</param>
        /// <returns>The property value contained by the identifier specified or null is nothing exists.</returns>
        /// <remarks>
        /// The property can be accessed as an array.
        /// Non-existing cache will return null value.
        /// </remarks>
        public override object this[string name]
        {
            get
            {
                object value;

                if (properties.TryGetProperty(name, out value))
                    return value;

                return null;
            }

            protected set
            {
                properties[name] = value;
            }
        }

        #region persistence

        /// <summary>
        /// Persists the service information to a stream.
        /// </summary>
        /// <param name="stream">The stream to persist to.</param>
        /// <param name="dataContractSurrogate">The data contract surrogate for interoperability.</param>
        public void Persist(Stream stream, IDataContractSurrogate dataContractSurrogate)
        {
            if (stream == null)
                throw new ArgumentNullException(Errors.StreamInvalid);

            if (!stream.CanWrite)
                throw new ArgumentOutOfRangeException(Errors.StreamInvalid, Errors.StreamCannotWrite);

            DataContractSurrogateSerializer.Serialize<ServiceInformation>(this, stream, dataContractSurrogate);
            stream.Flush();
        }

        /// <summary>
        /// Persists the service information to an Xml dictionary writer.
        /// </summary>
        /// <param name="writer">The Xml dictionary writer to persists to.</param>
        /// <param name="dataContractSurrogate">The data contract surrogate for interoperability.</param>
        public void Persist(XmlDictionaryWriter writer, IDataContractSurrogate dataContractSurrogate)
        {
            if (writer == null)
                throw new ArgumentNullException(Errors.WriterInvalid);

            DataContractSurrogateSerializer.Serialize<ServiceInformation>(this, writer, dataContractSurrogate);
            writer.Flush();
        }

        #endregion

        /// <summary>
        /// Displays the current contents of the service execution information for internalized purposes.
        /// </summary>
        public string ShowContent
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("Name: ");
                sb.AppendLine((string)this.Name);
                sb.Append("Action: ");
                sb.AppendLine(this.Action.ToString());

                sb.Append("Session Identity: ");
                sb.AppendLine(SessionIdentity.ToString(CultureInfo.InvariantCulture));

                bool firstSetting = true;
                foreach (Property info in ServiceSettings)
                {
                    if (firstSetting)
                    {
                        sb.AppendLine();
                        sb.AppendLine("Settings:");
                        firstSetting = false;
                    }

                    sb.Append("Setting ['");
                    sb.Append(info.Name);
                    sb.Append("']: ");
                    sb.AppendLine(info.Value.ToString());
                }

                bool firstProperty = true;
                foreach (Property info in Properties)
                {
                    if (firstProperty)
                    {
                        sb.AppendLine();
                        sb.AppendLine("Properties:");
                        firstProperty = false;
                    }

                    sb.Append("Property ['");
                    sb.Append(info.Name);
                    sb.Append("']: ");
                    sb.AppendLine(info.Value.ToString());
                }

                return sb.ToString();
            }
        }

        #region ctors

        internal ServiceInformation(PropertyCollection properties, Domain.ServiceModel.ServiceExecutionSummary executionSummary, PropertyCollection serviceSettings)
        {
            this.properties   = new PropertyCollection();
            this.settings     = new PropertyCollection();

            providerInstanceIdentity = ProviderCompoundIdentity.Empty;

            AddDefaultProperties();

            foreach (Property p in properties)
                SetProperty(p.Name, p.Value);

            if (executionSummary != null)
                this.properties.Set(PropertyNames.ExecutionSummaryPropertyName, executionSummary);


            if (serviceSettings != null)
            {
                foreach (Property setting in serviceSettings)
                {
                    this.SetSetting(setting.Name, setting.Value);
                }
            }
            
        }

        internal ILabelManager LabelManager
        {
            get { return this.dp; }
            set { this.dp = value; }
        }

        internal void SetTime(UtcTime time)
        {
            this.UtcTime = time;
        }

        #endregion

        #region protected properties

        /// <summary>
        /// Adds an uninterpreted value to the service information instance.
        /// </summary>
        /// <param name="value">The property value to add (must be System.Serializable).</param>
        protected internal void SetProperty(object value)
        {
            Property param = value as Property;

            if (param == null)
                throw new ArgumentException(Errors.PropertyArgumentInvalid, Errors.ArgumentInvalid);

            SetProperty(param);
        }

        /// <summary>
        /// Adds an uninterpreted value to the service information instance.
        /// </summary>
        /// <param name="value">The property to add (must be System.Serializable).</param>
        protected internal void SetProperty(Property value)
        {
            if (value != null)
                properties.Set(value);
            else
                throw new ArgumentNullException(Errors.ArgumentInvalid);
        }

        /// <summary>
        /// Adds an uninterpreted value to the service information instance.
        /// </summary>
        /// <param name="name">The property identifier.</param>
        /// <param name="value">The property value to add.</param>
        protected internal void SetProperty(string name, object value)
        {
            properties.Set(name, value);
        }


        protected internal void SetSetting(object value)
        {
            Property setting = value as Property;

            if (setting == null)
                throw new ArgumentException(Errors.PropertyArgumentInvalid, Errors.ArgumentInvalid);

            SetSetting(setting);
        }

        protected internal void SetSetting(Property value)
        {
            if (value == null)
                throw new ArgumentNullException(Errors.ArgumentInvalid);

            settings.Set(value);
        }

        protected internal void SetSetting(string name, object value)
        {
            settings.Set(name, value);
        }

        /// <summary>
        /// Gets all unintepreted values contained in the collection
        /// </summary>
        protected internal IEnumerable<Property> Properties
        {
            get
            {
                return this.properties;
            }
        }

        #endregion

        protected ServiceInformation()
            : this(0, null)
        {
        }

        /// <summary>
        /// Adds an uninterpreted object to the service information.
        /// </summary>
        /// <param name="name">The name of the object to add.</param>
        /// <param name="value">The value of the object to add.</param>
        protected void AddProperty(string name, object value)
        {
            properties.Add(name, value);
        }

        /// <summary>
        /// Adds an uninterpreted object to the NORRIRA policy.
        /// </summary>
        /// <param name="name">The name of the object to add.</param>
        /// <param name="value">The value of the object to add.</param>
        protected void AddSettings(string name, object value)
        {
            settings.Add(name, value);
        }

        /// <summary>
        /// Initializes instances of the target class.
        /// </summary>
        /// <param name="labelManager">The label manager instance to use.</param>
        /// <param name="identity">The instance identity.</param>
        /// <param name="sessionIdentity">The session identity.</param>
        /// <param name="name">The name of the service.</param>
        /// <param name="compositeIdentity">The composite identity.</param>
        /// <param name="serviceProviderIdentity">The identity of the service provider.</param>
        /// <param name="utcTime">The UTC time (Universal Time Coordinated).</param>
        protected void AddServiceInformation(ILabelManager labelManager, ServiceIdentity identity, int sessionIdentity, Name name, ServiceIdentity compositeIdentity, ProviderCompoundIdentity serviceProviderIdentity, UtcTime utcTime)
        {
            Identity = identity;
            SessionIdentity = sessionIdentity;
            Name = name;
            CompositeIdentity = compositeIdentity;
            ProviderInstanceIdentity = serviceProviderIdentity;
            UtcTime = utcTime;
            LabelManager = labelManager;
        }


        protected void AddServiceInformation(ILabelManager labelManager, ServiceIdentity identity, int sessionIdentity, Name name, ServiceIdentity compositeIdentity, Identity serviceProviderIdentity, UtcTime utcTime)
        {
            this.AddServiceInformation(labelManager, identity, sessionIdentity, name, compositeIdentity, new ProviderCompoundIdentity(serviceProviderIdentity), utcTime);
        }

        /// <summary>
        /// Checks if a property (identified by its name) is contained in the target.
        /// </summary>
        /// <param name="name">The name of the property to evaluate.</param>
        /// <returns>True if the property is contained or false otherwise.</returns>
        protected bool ContainsProperty(string name)
        {
            return properties.ContainsProperty(name);
        }

        protected bool ContainsSetting(string name)
        {
            return settings.ContainsProperty(name);
        }

        #region private methods

        private static ServiceInformation CreateVersionOne(MemoryStream stream, DataContractSurrogate dataContractSurrogate)
        {
            if (dataContractSurrogate == null)
                throw new ArgumentNullException(Errors.DataContractSurrogateArgumentInvalid);

            string xmlContent = System.Text.Encoding.UTF8.GetString(stream.ToArray());
            xmlContent = Regex.Replace(xmlContent, @"http://schemas\.datacontract\.org/2004/07/NORRIRA\.(\w+)(\.(\w+))*", @"http://schemas.datacontract.org/2004/07/NORRIRA.ServiceModel.VersionOneSurrogate.$1.$3");
            using (MemoryStream newStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlContent)))
            {
                BaseDataContractSurrogate versionOneSurrogate = dataContractSurrogate
                                                            .Clone();

                versionOneSurrogate.ReplaceSurrogate(typeof(ServiceInformation), typeof(VersionOneSurrogate.ServiceInformationSurrogate));
                versionOneSurrogate.ReplaceSurrogate(typeof(ServiceExecutionSummary), typeof(VersionOneSurrogate.ServiceExecutionSummarySurrogate));
                versionOneSurrogate.ReplaceSurrogate(typeof(PropertyCollection), typeof(VersionOneSurrogate.PropertyCollectionSurrogate));
                versionOneSurrogate.ReplaceSurrogate(typeof(ErrorCause), typeof(VersionOneSurrogate.ErrorCauseSurrogate));

                return DataContractSurrogateSerializer.Deserialize<ServiceInformation>(newStream, versionOneSurrogate);
            }
        }

        #endregion

        private void AddDefaultProperties()
        {
            this.AddProperty(PropertyNames.IdentityPropertyName, (ServiceIdentity)0);
            this.AddProperty(PropertyNames.SessionIdentityPropertyName, (int)0);
            this.AddProperty(PropertyNames.NamePropertyName, Name.Empty);
            this.AddProperty(PropertyNames.CompositeIdentityPropertyName, (ServiceIdentity)0);
            this.AddProperty(PropertyNames.ProviderInstanceIdentityPropertyName, IdentityRepository.Identity.Empty);
            this.AddProperty(PropertyNames.UtcTimePropertyName, UtcTime.Now);
        }
    }
}
