using System;

namespace NORRIRA.Equipment.OnDevice
{
    /// <summary>
    /// A helper class to store the versions of a context that is supported by the NORRIRA Product Suite.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class ServiceContextVersion
    {
        private Version version;
        private UInt16 contextId;
        private UInt16 serviceId;
        private String name;

        /// <summary>
        /// Constructor method
        /// </summary>
        /// <param name="name">Name of the context</param>
        /// <param name="serviceId">The Service Id this context belongs to</param>
        /// <param name="contextId">The Context Id for this context</param>
        /// <param name="version">The version of the context supported</param>
        public ServiceContextVersion(string name, UInt16 serviceId, UInt16 contextId, Version version)
        {
            ContextId = contextId;
            Name = name;
            ServiceId = serviceId;
            this.version = version;
        }

        /// <summary>
        /// The contextId of the context
        /// </summary>
        public UInt16 ContextId
        {
            get { return contextId; }
            private set { contextId = value; }
        }

        /// <summary>
        /// The serviceId of the context
        /// </summary>
        public UInt16 ServiceId
        {
            get { return serviceId; }
            private set { serviceId = value; }
        }

        /// <summary>
        /// The name of the context
        /// </summary>
        public String Name
        {
            get { return name; }
            private set { name = value; }
        }

        /// <summary>
        /// The version of the context that is supported
        /// </summary>
        public Version VersionInformation
        {
            get { return version; }
        }
    }
}
