/*
 * Reads the simulatorSettings section from the Enterprise Library configuration source and exposes
 * its remote address and port settings, each with a declared default.
 */
namespace NORRIRA.Equipment.Framework.Configuration
{
    using System;
    using System.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

    public sealed class SimulatorConfigurationSection : SerializableConfigurationSection
    {
        /// <summary>
        /// A missing section yields a default instance; any exception while reading or casting is
        /// swallowed and null is returned, so callers must check the result.
        /// </summary>
        public static SimulatorConfigurationSection CreateSimulatorSettings()
        {
            SimulatorConfigurationSection settings = null;
            try
            {
                using (IConfigurationSource configurationSource = ConfigurationSourceFactory.Create())
                {
                    settings = (SimulatorConfigurationSection)configurationSource.GetSection("simulatorSettings");
                    if (settings == null)
                        settings = new SimulatorConfigurationSection();
                }
            }
            catch (Exception)
            {
                
            }
            return settings;
        }

        [ConfigurationProperty("RemoteIpAddress", IsRequired = false, DefaultValue = "127.0.0.1")]
        public string RemoteIpAddress
        {
            // An unset value falls back to the default in the attribute.
            get { return this["RemoteIpAddress"] as string; }
        }

        /// <summary>
        /// The port is kept as a string and is not parsed or checked here, so callers must convert
        /// it and handle text that is not numeric.
        /// </summary>
        [ConfigurationProperty("RemotePort", IsRequired = false, DefaultValue = "50001")]
        public string RemotePort
        {
            get { return this["RemotePort"] as string; }
        }
    }
}
