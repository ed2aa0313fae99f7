/*
 * Applies a Unity configuration section to the given container, reading it from a separate config
 * file when a file name is given and from the application's own configuration otherwise. Returns
 * true only when the section exists and was applied, and false when it is missing.
 */
using System;
using System.Configuration;
using System.IO;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;

namespace NORRIRA.Core.Container
{
	/// <summary>
	/// Loads unity configuration.
	/// </summary>
	public static class ConfigurationLoader
	{

		public static bool LoadConfiguration(IUnityContainer container, string configFileName, string configurationSection, string containerName)
		{
			var result = false;

			try
			{
				UnityConfigurationSection section = null;

				if (!string.IsNullOrEmpty(configFileName))
				{
					// A relative name is combined with the application path, so "unity.config"
					// resolves beside the application rather than against the working directory.
					string configFilePath = Path.IsPathRooted(configFileName) ? configFileName : Path.Combine(FileLocator.Instance.ApplicationPath, configFileName);
					var map = new ExeConfigurationFileMap { ExeConfigFilename = configFilePath };
					var customConfiguration = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
					section = (UnityConfigurationSection)customConfiguration.GetSection(configurationSection);
				}
				else
				{
					section = (UnityConfigurationSection)ConfigurationManager.GetSection(configurationSection);
				}

				if (section != null)
				{
					section.Configure(container, containerName);
					result = true;
				}
			}
			catch (Exception ex)
			{
				// The error is traced with the file and section names and then rethrown, so the
				// caller still sees the failure.
				Tracer.Write(TraceCategory.Core, TraceEventType.Error, "Failed to load configuration. File Name: {0}, Configuration Section Name: {1}, Error: {2}", configFileName, configurationSection, ex.ToString());
				throw;
			}
			return result;

		}
	}
}
