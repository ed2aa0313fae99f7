using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework.Settings;

namespace NORRIRA.Equipment.NMEA.Settings
{
	/// <summary>
	/// The NMEA receivers' settings: the baud rates the detector tries, the one last found on each port, and how long a
	/// connected receiver may stay silent.
	/// </summary>
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	[Serializable]
	public class NMEASettings : EquipmentSettings
	{
		public NMEASettings()
		{
		}

		protected NMEASettings(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// How long a connected receiver may send no sentence before the channel sets it up anew.
		/// </summary>
		[UserScopedSetting, Browsable(true), DefaultSettingValue("00:00:10")]
		public TimeSpan SupervisorTimeout
		{
			get { return (TimeSpan)this["SupervisorTimeout"]; }
			set { this["SupervisorTimeout"] = value; }
		}

		/// <summary>
		/// The baud rates the detector tries, in order.
		/// </summary>
		[UserScopedSetting, Browsable(false)]
		public SettingsCollection<BaudRate> DetectorBaudRates
		{
			get { return (SettingsCollection<BaudRate>)this["DetectorBaudRates"]; }
			set { this["DetectorBaudRates"] = value; }
		}

		/// <summary>
		/// The baud rate last detected on each port, tried first there.
		/// </summary>
		[UserScopedSetting, Browsable(false)]
		public SettingsCollection<NMEADetectorInformation> LastUsedBaudRate
		{
			get { return (SettingsCollection<NMEADetectorInformation>)this["LastUsedBaudRate"]; }
			set { this["LastUsedBaudRate"] = value; }
		}
	}
}
