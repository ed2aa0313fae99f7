using NORRIRA.Core.Trace;
using NORRIRA.ServiceControl.Properties;
using System;
using System.IO.Packaging;
using System.Xml.Serialization;

namespace NORRIRA.ServiceControl.Script
{
    /// <summary>
    /// Script Header
    /// </summary>
    [Serializable]
    public class ScriptHeader
    {
        #region Fields

        /// <summary>
        /// Store the current version as a public static.
        /// </summary>
        public static readonly Version CurrentVersion = new Version(1, 0);

        /// <summary>
        /// Store the script name
        /// </summary>
        private string name;

        /// <summary>
        /// Store the script description
        /// </summary>
        private string description;

        /// <summary>
        /// Store the script version
        /// </summary>
        private Version version;

        #endregion

        #region Constructor

        /// <summary>
        /// Script header default constructor
        /// </summary>
        public ScriptHeader()
        {
            this.Name = string.Empty;
            this.Description = string.Empty;
            this.Version = CurrentVersion;
        }

        /// <summary>
        /// Script header constructor
        /// </summary>
        /// <param name="name">Contain the script name.</param>
        /// <param name="description">Contain the script description.</param>
        public ScriptHeader(string name, string description)
        {
            this.Name = name;
            this.Description = description;
            this.Version = CurrentVersion;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or Sets the script name.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Gets or Sets the script description.
        /// </summary>
        public string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                this.description = value;
            }
        }

        /// <summary>
        /// Gets or Sets the script version.
        /// </summary>
        [XmlIgnore]
        public Version Version
        {
            get
            {
                return this.version;
            }

            set
            {
                this.version = value;
            }
        }

        /// <summary>
        /// Gets or Sets a string representation of the script version.
        /// </summary>
        public string VersionString
        {
            get
            {
                return this.Version.ToString();
            }

            set
            {
                Version = new Version(value);
            }
        }

        #endregion
    }
}
