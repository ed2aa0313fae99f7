using System;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using NORRIRA.Core.Trace;

namespace NORRIRA.Transformation.Qualcomm.Configuration
{
    /// <summary>
    /// Provides access to the custom configuration section to allow access and modification
    /// of the common block library transformation layer.
    /// </summary>
    internal sealed class ConfigurationSection : SerializableConfigurationSection
    {
        #region Constant and Static Fields
        
        /// <summary>
        /// The name of the section.
        /// </summary>
        private const string SectionName = "qualcommTransformationConfiguration";

        /// <summary>
        /// The name of the send dpl configuration parameter.
        /// </summary>
        private const string SettingsSendDplProperty = "sendDpl";

        #endregion

        #region Public and Internal Static Methods

        /// <summary>
        /// Creates an instance of this configuration section or 
        /// uses the already created instance of the configuration section.
        /// </summary>
        /// <returns>
        /// The configuration section.
        /// </returns>
        public static ConfigurationSection CreateConfigurationSection()
        {
            try
            {
                using (var configSource = ConfigurationSourceFactory.Create())
                {
                    var section =
                        (ConfigurationSection)configSource.GetSection(SectionName);
                    return section ?? new ConfigurationSection { };
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Configuration, TraceEventType.Error, ex.ToString());
                throw;
            }
        }

        #endregion

        #region All Other Instance Properties and Methods
        /// <summary>
        /// Value that will have an indication if dpl should be sent or not.
        /// </summary>
        [ConfigurationProperty(SettingsSendDplProperty, IsRequired = false, DefaultValue = false)]
        internal bool IsSendDplEnabled
        {
            get { return (bool)this[SettingsSendDplProperty]; }
            set { this[SettingsSendDplProperty] = value; }
        }

        #endregion
    }
}
