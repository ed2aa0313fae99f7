/*
 * Declares a PESQ settings type that adds no members to PesqSettings and is persisted through
 * PersistentSettingsProvider; both constructors only forward to the base.
 */
namespace NORRIRA.Equipment.Nokia.Settings
{
	using System;
	using System.Configuration;
	using System.Resources;
	using NORRIRA.Configuration;
	using NORRIRA.Equipment.Pesq.Settings;

	[Serializable]
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	public class PesqSettingsC7 : PesqSettings
	{
		public PesqSettingsC7()
			: base()
		{
		}

		/// <summary>
		/// The deserialization constructor lets a serialized instance be rebuilt as this type.
		/// </summary>
		protected PesqSettingsC7(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
