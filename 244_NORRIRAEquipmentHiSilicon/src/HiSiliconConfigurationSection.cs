/*
 * Reads the device connection settings from the configuration source under the
 * hiSiliconConfiguration name, and falls back to a fresh section when none is present, so callers
 * always get an object. Each property reads its attribute through the base indexer, and when the
 * attribute is absent it gets the declared default: the loopback host, two control/data port
 * pairs. GetSafeHost turns the host string into an IPAddress and uses the default address when
 * parsing fails.
 */
namespace NORRIRA.Equipment.HiSilicon
{
    using System;
    using System.Configuration;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Net;

    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
    using NORRIRA.Core.Trace;

    /// <summary>
    /// Configuration section definition for HiSilicon devices.
    /// </summary>
    public sealed class HiSiliconConfigurationSection : SerializableConfigurationSection
    {
        /// <summary>
        /// Attribute names must match the keys in the configuration file; SectionName is the lookup
        /// key for the whole section.
        /// </summary>
        private const string SectionName = "hiSiliconConfiguration";
        private const string HostProperty = "host";
        private const string ControlPortProperty = "controlPort";
        private const string DataPortProperty = "dataPort";
        private const string ControlPortGuOmProperty = "guOMControlPort";
        private const string DataPortGuOmProperty = "guOMDataPort";

        private const string DefaultIpAddress = "127.0.0.1";
        private const int DefaultControlPort = 20260;
        private const int DefaultDataPort = 20261;
        private const int DefaultGuOmControlPort = 20280;
        private const int DefaultGuOmDataPort = 20281;

        /// <summary>
        /// Private, so outside code obtains instances only through CreateConfigurationSection.
        /// </summary>
        private HiSiliconConfigurationSection()
        {
        }

        /// <summary>
        /// Reads the configuration section the current ConfigurationSource.
        /// </summary>
        /// <returns>The configuration.</returns>
        public static HiSiliconConfigurationSection CreateConfigurationSection()
        {
            // The source is disposed when the method returns, while the section it produced is
            // returned for the caller to keep.
            using (var source = ConfigurationSourceFactory.Create())
            {
                try
                {
                    // The cast throws InvalidCastException if the name is registered to a
                    // different section type.
                    var section = (HiSiliconConfigurationSection)source.GetSection(SectionName);

                    if (section == null)
                    {
                        // A new section holds no attributes, so every property returns its
                        // declared default.
                        section = new HiSiliconConfigurationSection();
                    }

                    return section;
                }
                catch (ConfigurationErrorsException)
                {
                    // Configuration errors are rethrown unchanged, keeping the original stack
                    // trace.
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets a Host IPAddress.
        /// </summary>
        public IPAddress GetSafeHost
        {
            get
            {
                IPAddress address = null;
                try
                {
                    address = IPAddress.Parse(this.Host);
                }
                catch (ArgumentNullException ex)
                {
                    Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "{0}{1}", "[HiSilicon] GetSafeHost : ", ex.Message);
                }
                catch (FormatException ex)
                {
                    Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "{0}{1}", "[HiSilicon] GetSafeHost : ", ex.Message);
                }
                finally
                {
                    if (address == null)
                    {
                        address = IPAddress.Parse(DefaultIpAddress);
                    }
                }

                return address;
            }
        }

        /// <summary>
        /// Gets a host ip address.
        /// </summary>
        [ConfigurationProperty(HostProperty, DefaultValue = DefaultIpAddress)]
        public string Host
        {
            get
            {
                // Returns the DefaultValue from the attribute when the file leaves the host unset.
                return (string)this[HostProperty];
            }
        }

        /// <summary>
        /// Gets a control port number.
        /// </summary>
        [ConfigurationProperty(ControlPortProperty, DefaultValue = DefaultControlPort)]
        public int ControlPort
        {
            get
            {
                // The cast to int relies on the configuration system converting the attribute text
                // to the declared default's type.
                return (int)this[ControlPortProperty];
            }
        }

        /// <summary>
        /// Gets a data port number.
        /// </summary>
        [ConfigurationProperty(DataPortProperty, DefaultValue = DefaultDataPort)]
        public int DataPort
        {
            get
            {
                return (int)this[DataPortProperty];
            }
        }

        /// <summary>
        /// Gets a GU OpenMachine command control port Number.
        /// </summary>
        [ConfigurationProperty(ControlPortGuOmProperty, DefaultValue = DefaultGuOmControlPort)]
        public int GuOmControlPort
        {
            get
            {
                return (int)this[ControlPortGuOmProperty];
            }
        }

        /// <summary>
        /// Gets a GU OpenMachine data port Number.
        /// </summary>
        [ConfigurationProperty(DataPortGuOmProperty, DefaultValue = DefaultGuOmDataPort)]
        public int GuOmDataPort
        {
            get
            {
                return (int)this[DataPortGuOmProperty];
            }
        }
    }
}
