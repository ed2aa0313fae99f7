namespace NORRIRA.Equipment.Server.Settings
{
	#region Using Directives

	using System;
	using System.ComponentModel;
	using System.Configuration;
	using System.Runtime.Serialization;

	using NORRIRA.Configuration;

	#endregion

	/// <summary>
	/// The equipment server's persistent settings: its heartbeat interval, the ports the user disabled and the
	/// detector family last detected on each port.
	/// </summary>
	[Serializable]
	public class EquipmentServerSettings : PersistentSettingsBase
	{
		public EquipmentServerSettings()
		{
		}

		protected EquipmentServerSettings(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The heartbeat interval in milliseconds.</summary>
		[UserScopedSetting, Browsable(true), DefaultSettingValue("1000")]
		public double HeartbeatInterval
		{
			get { return (double)this["HeartbeatInterval"]; }
			set { this["HeartbeatInterval"] = value; }
		}

		[UserScopedSetting, Browsable(false)]
		public PortInformationCollection<DisabledPortInformation> DisabledPorts
		{
			get { return (PortInformationCollection<DisabledPortInformation>)this["DisabledPorts"] ?? (PortInformationCollection<DisabledPortInformation>)(this["DisabledPorts"] = new PortInformationCollection<DisabledPortInformation>()); }
			set { this["DisabledPorts"] = value; }
		}

		[UserScopedSetting, Browsable(false)]
		public PortInformationCollection<DetectedPortInformation> DetectedPorts
		{
			get { return (PortInformationCollection<DetectedPortInformation>)this["DetectedPorts"] ?? (PortInformationCollection<DetectedPortInformation>)(this["DetectedPorts"] = new PortInformationCollection<DetectedPortInformation>()); }
			set { this["DetectedPorts"] = value; }
		}
	}
}
