/*
 * Configuration section that supplies the UDP listen port for NMEA. The factory method reads it
 * from the Enterprise Library configuration source and falls back to a default-constructed section
 * when it is absent.
 */
namespace NORRIRA.Equipment.NMEA
{
	using System.Configuration;

	using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

	internal sealed class NMEAUdpConfigurationSection : SerializableConfigurationSection
	{
		public static NMEAUdpConfigurationSection CreateConfigurationSection()
		{
			NMEAUdpConfigurationSection configurationSection = null;

			using (var configurationSource = ConfigurationSourceFactory.Create())
			{
				// A missing section yields a new instance whose Port is the default 58483. The
				// source is disposed once the section is read.
				configurationSection = (NMEAUdpConfigurationSection)configurationSource.GetSection(SectionName) ??
					new NMEAUdpConfigurationSection();
			}

			return configurationSection;
		}

		private const string SectionName = "nmeaUdpConfigurationSection";

		private const string SettingsPortProperty = "port";
        
        /// <summary>
		/// Gets the port to listen to for incoming UDP messages.
		/// </summary>
		[ConfigurationProperty(SettingsPortProperty, IsRequired = false, DefaultValue = 58483)]
		public int Port
		{
			// The property is not required, so an unset value reads as the declared default.
			get { return (int)this[SettingsPortProperty]; }
		}
	}
}
