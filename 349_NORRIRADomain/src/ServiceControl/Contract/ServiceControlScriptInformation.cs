using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.ServiceControl.Contract
{
    /// <summary>
    /// Holds information about a script or model run command.
    /// </summary>
    [DataContract(Name = "ServiceControlScriptInformation", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    [SuppressMessage("Microsoft.Usage", "CA2236:CallBaseClassMethodsOnISerializableTypes", Justification = "This class is a DataContract, which is different from a Serializable class.")]
    public class ServiceControlScriptInformation : IExtensibleDataObject
    {
        public static readonly Identity InvalidIdentity = Identity.Empty;

        [DataMember(Name = "ProbeName", Order = 0, IsRequired = true)]
        private string probeName;

        [DataMember(Name = "ServiceProviders", Order = 1, IsRequired = true)]
        private List<string> serviceProviders;

        [DataMember(Name = "ScriptName", Order = 2, IsRequired = true)]
        private string scriptName;

        [DataMember(Name = "ValidationErrors", Order = 3, IsRequired = true)]
        private List<string> validationErrors;

        [DataMember(Name = "ScriptIdentity", Order = 4, IsRequired = true)]
        private Guid scriptIdentity;

        [DataMember(Name = "ScriptStatus", Order = 5, IsRequired = false)]
        private Cause scriptStatus;

        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionDataField;
            }
            set
            {
                extensionDataField = value;
            }
        }

        /// <summary>
        /// Instantiates a new information object by name of the script, identity of the item, script status, and any
        /// accompanying validation errors.
        /// </summary>
        /// <param name="scriptName"></param>
        /// <param name="scriptIdentity"></param>
        /// <param name="scriptStatus"></param>
        /// <param name="validationErrors"></param>
        public ServiceControlScriptInformation(string probeName, List<string> serviceProviderLabels, string scriptName, Identity scriptIdentity, Cause scriptStatus, List<string> validationErrors)
        {
            ProbeName = probeName;
            ServiceProviders = serviceProviderLabels;
            ScriptName = scriptName;
            this.scriptIdentity = scriptIdentity.Guid;
            ScriptStatus = scriptStatus;
            ValidationErrors = validationErrors ?? new List<string>();
        }

        /// <summary>
        /// Gets the name of the probe
        /// </summary>
        public string ProbeName
        {
            get
            {
                return probeName;
            }
            private set
            {
                probeName = value;
            }
        }

        /// <summary>
        /// Gets the service provider labels.
        /// </summary>
        public List<string> ServiceProviders
        {
            get
            {
                return serviceProviders;
            }
            private set
            {
                serviceProviders = value;
            }
        }

        /// <summary>
        /// Gets the name of the script.
        /// </summary>
        public string ScriptName
        {
            get
            {
                return scriptName;
            }
            private set
            {
                scriptName = value;
            }
        }
        
        /// <summary>
        /// Gets the identity of the Identifiable item associated with the script.
        /// </summary>
        public Identity ScriptIdentity { get { return new Identity(scriptIdentity); } }

        /// <summary>
        /// Gets any validation errors that may be associated with the script.
        /// </summary>
        public List<string> ValidationErrors
        {
            get
            {
                return validationErrors;
            }
            private set
            {
                validationErrors = value;
            }
        }

        public bool IsValid
        {
            get
            {
                return ScriptIdentity != InvalidIdentity
                    && !ValidationErrors.Any()
                    && ScriptStatus != Cause.ValidationFailed;
            }
        }

        /// <summary>
        /// Gets the script status by category, which should reflect the result of the last validation run.
        /// </summary>
        public Cause ScriptStatus
        {
            get
            {
                return scriptStatus;
            }
            private set
            {
                scriptStatus = value;
            }
        }

        internal void UpdateStatus(Cause newStatus)
        {
            ScriptStatus = newStatus;
        }

        internal void UpdateIdentity(Identity newIdentity)
        {
            scriptIdentity = newIdentity.Guid;
        }
    }
}
