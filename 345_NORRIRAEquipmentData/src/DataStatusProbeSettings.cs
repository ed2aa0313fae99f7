namespace NORRIRA.Equipment.Data
{
	using System;
	using System.Configuration;
	using NORRIRA.Configuration;
	using NORRIRA.ServiceModel.Settings;

	/// <summary>
	/// The status probe settings of the data channel (written from ObjectFrameChannel, its caller, in the form of the
	/// phone drivers' status probe settings).
	/// </summary>
	[Serializable]
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	public class DataStatusProbeSettings : StatusProbeSettings
	{
		public DataStatusProbeSettings()
			: base()
		{
		}

		protected DataStatusProbeSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
