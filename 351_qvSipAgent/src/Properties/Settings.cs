using System.Configuration;
using VellaNix;

namespace qvSipAgent.Properties
{
	/// <summary>
	/// Application settings of the agent (qvSipAgent.exe.config, section applicationSettings).
	/// </summary>
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>Whether the phone engine writes its log to .\PhoneLogs.</summary>
		[ApplicationScopedSetting]
		[DefaultSettingValue("False")]
		public bool PhoneLogs
		{
			get { return (bool)this["PhoneLogs"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("LogLevelInfo")]
		public ELogLevel PhoneLogLevel
		{
			get { return (ELogLevel)this["PhoneLogLevel"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("False")]
		public bool JitterReportEnable
		{
			get { return (bool)this["JitterReportEnable"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("False")]
		public bool RTPPortRangeEnable
		{
			get { return (bool)this["RTPPortRangeEnable"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("10000")]
		public int RTPPortRangeMin
		{
			get { return (int)this["RTPPortRangeMin"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("20000")]
		public int RTPPortRangeMax
		{
			get { return (int)this["RTPPortRangeMax"]; }
		}
	}
}
