/*
 * Declares a Nokia status probe settings type that adds no members to StatusProbeSettings and is
 * persisted through PersistentSettingsProvider; both constructors only forward to the base.
 */
namespace NORRIRA.Equipment.Nokia.Settings
{
	using System;
	using System.Configuration;
	using System.Xml.Serialization;
	using NORRIRA.Configuration;
	using NORRIRA.ServiceModel.Settings;

	[Serializable]
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	public class NokiaStatusProbeSettings : StatusProbeSettings
	{
		public NokiaStatusProbeSettings()
			: base()
		{
		}

		/// <summary>
		/// The deserialization constructor lets a serialized instance be rebuilt as this derived
		/// type.
		/// </summary>
		protected NokiaStatusProbeSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
