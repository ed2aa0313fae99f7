namespace NORRIRA.Equipment.DeviceManager.Settings
{
	using System;
	using System.ComponentModel;
	using System.Configuration;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using System.Xml.Serialization;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using NORRIRA.Configuration;
	using Resources = NORRIRA.Equipment.DeviceManager.Properties.Resources;

	/// <summary>
	/// Provides access to persistent user and application settings.
	/// </summary>
	[Serializable]
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	public sealed class DeviceManagerSettings : PersistentSettingsBase
	{
		private static readonly DeviceManagerSettings OneAndOnlyInstance;

		/// <summary>
		/// Gets the singleton instance of this class.
		/// </summary>
		public static DeviceManagerSettings Instance => OneAndOnlyInstance;

        /// <summary>
        /// How often the device manager will check for new ConfigMgr devices.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("StringDetectionGroupingInterval", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [RangeValidator(typeof(TimeSpan), "00:00:01", RangeBoundaryType.Inclusive, "00:10:00", RangeBoundaryType.Inclusive)]
        public TimeSpan DeviceDetectionGroupingInterval { get => (TimeSpan)this[nameof(DeviceDetectionGroupingInterval)]; set => this[nameof(DeviceDetectionGroupingInterval)] = value; }

        /// <summary>
        /// If the device manager waits a specified amount of time without any new devices, it will conclude all devices have presented themselves.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("StringDeviceDetectionIdleNotificationInterval", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [RangeValidator(typeof(TimeSpan), "00:00:01", RangeBoundaryType.Inclusive, "00:10:00", RangeBoundaryType.Inclusive)]
        public TimeSpan DeviceDetectionIdleNotificationInterval { get => (TimeSpan)this[nameof(DeviceDetectionIdleNotificationInterval)]; set => this[nameof(DeviceDetectionIdleNotificationInterval)] = value; }

        /// <summary>
        /// If after this timeout has elapsed the device manager hasn't found any devices and the ConfigMgr state machine is completed then the device manager will
        /// send the 'Unknown' notification to clients.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("StringDetectionDoneTimeout", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [RangeValidator(typeof(TimeSpan), "00:00:01", RangeBoundaryType.Inclusive, "00:10:00", RangeBoundaryType.Inclusive)]
        public TimeSpan DeviceDetectionDoneTimeout { get => (TimeSpan)this[nameof(DeviceDetectionDoneTimeout)]; set => this[nameof(DeviceDetectionDoneTimeout)] = value; }

        /// <summary>
        /// Information on which .Net classes to use when creating a .Net object for the detected UE's that have a comm port.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("StringPortnameClassTypes", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public SettingsCollection<string> PortNameClassTypes { get => (SettingsCollection<string>)this[nameof(PortNameClassTypes)]; set => this[nameof(PortNameClassTypes)] = value; }

        /// <summary>
        /// Internal use - the filters applied for <code>DeviceFilter</code>.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDisplayName("StringFilterName", typeof(Resources))]
        [LocalizedDescription("StringFilterDescription", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public SettingsCollection<string> Filters { get => (SettingsCollection<string>)this[nameof(Filters)]; set => this[nameof(Filters)] = value; }

        /// <summary>
        /// If true, then auto detect devices now. When this is set by a client, the device manager will reset all devices and start the process again.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("StringAutoDetectDescription", typeof(Resources))]
        [UserScopedSetting]
        [LocalizedDisplayName("StringAutoDetectName", typeof(Resources))]
        [Browsable(true)]
        public bool AutoDetect { get => (bool)this[nameof(AutoDetect)]; set => this[nameof(AutoDetect)] = value; }

		private DeviceManagerSettings() { }
		static DeviceManagerSettings() { OneAndOnlyInstance = new DeviceManagerSettings(); }

		private DeviceManagerSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
