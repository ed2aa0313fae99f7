using System;
using System.Configuration;
using NORRIRA.Configuration;
using System.Runtime.Serialization;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Equipment.EMP.Settings
{
	/// <summary>
	///    Exposes status probe settings used by EMP service
	/// </summary>
	[Serializable]
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	public class EmpStatusProbeSettings : StatusProbeSettings
	{
		/// <summary>
		///   EmpStatusProbeSettings constructor
		/// </summary>
		public EmpStatusProbeSettings()
			: base()
		{
		}
		/// <summary>
		///   EmpStatusProbeSettings deserialization constructor
		/// </summary>
		/// <param name="info">
		///  SerializationInfo object
		///  </param>
		/// <param name="context">
		///  StreamingContext object
		///  </param>
		protected EmpStatusProbeSettings(
		 SerializationInfo info,
		 StreamingContext context)
			: base(info, context)
		{
		}
	}
}
