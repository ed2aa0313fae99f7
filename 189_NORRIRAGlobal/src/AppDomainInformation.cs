using System;

namespace NORRIRA.Global
{
    /// <summary>
    /// Provides basic AppDomain information for a NORRIRA solution.
    /// </summary>
    public class AppDomainInformation
    {
        public AppDomainInformation()
        {
        }

        public AppDomainInformation(string name, string configurationFile, string assemblyName)
        {
            Name = name;
            ConfigurationFile = configurationFile;
            AssemblyName = assemblyName;
        }

        /// <summary>
        /// The setters are private, so these fields stay null unless this class assigns them, and
        /// callers can only read them.
        /// </summary>
        private string name;
        /// <summary>
        /// Gets the name of the AppDomain.
        /// </summary>
        public string Name
        {
            get { return name; }
            // Private setter keeps the name read-only outside this class.
            private set { name = value; }
        }

        private string configurationFile;
        /// <summary>
        /// Gets the name of the configuration file that can be used to initialize an AppDomain.
        /// </summary>
        public string ConfigurationFile
        {
            get { return configurationFile; }
            private set { configurationFile = value; }
        }

        private string assemblyName;
        /// <summary>
        /// Gets the name of an assembly that should be used to initialize an AppDomain.
        /// </summary>
        public string AssemblyName
        {
            get { return assemblyName; }
            private set { assemblyName = value; }
        }
    }
}
