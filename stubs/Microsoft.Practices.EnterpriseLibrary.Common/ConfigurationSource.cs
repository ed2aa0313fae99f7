// Stand-in for Enterprise Library's configuration sources (Microsoft.Practices.EnterpriseLibrary.Common.Configuration),
// written from the project's callers: the sections come from the application's own .config file.
using System;
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>A source of configuration sections.</summary>
    public interface IConfigurationSource : IDisposable
    {
        ConfigurationSection GetSection(string sectionName);
    }

    /// <summary>Reads sections from the application's configuration file.</summary>
    public class SystemConfigurationSource : IConfigurationSource
    {
        public ConfigurationSection GetSection(string sectionName)
        {
            return ConfigurationManager.GetSection(sectionName) as ConfigurationSection;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Creates the configuration source of the application.</summary>
    public static class ConfigurationSourceFactory
    {
        public static IConfigurationSource Create()
        {
            return new SystemConfigurationSource();
        }
    }

    /// <summary>Base class of the configuration sections that Enterprise Library reads.</summary>
    public abstract class SerializableConfigurationSection : ConfigurationSection
    {
    }
}
