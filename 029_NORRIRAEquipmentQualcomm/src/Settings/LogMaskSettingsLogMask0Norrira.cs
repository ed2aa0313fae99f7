/*
 * Holds one group of Qualcomm log-mask switches as user-scoped settings, each a LogState value
 * persisted through PersistentSettingsProvider. Every property reads and writes the base class's
 * indexer under a key from PropertyHelper.GetPropertyName, so every stored value lives in the
 * name-keyed store that LogMaskSettingsBase owns. Display metadata comes from localized resource
 * keys and EnumDescriptionConverter. The class adds no state of its own, so runtime serialization
 * is left entirely to the base. The attributes also tie the type to EVDO licensing.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using NORRIRA.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.Equipment.Qualcomm.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
	/// <summary>
	/// The licensing attributes attach the EVDO radio technology to this settings type, but nothing
	/// in the class itself reads them.
	/// </summary>
	[global::System.ComponentModel.LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
	[RadioTechnologyLicense(RadioTechnology.EVDO)]
	[global::System.Serializable, global::System.Configuration.SettingsProvider(typeof(PersistentSettingsProvider))]
	public class LogMaskSettingsLogMask0Norrira : LogMaskSettingsBase
	{
		/// <summary>
		/// Unlike the other four settings, this one is Browsable(false), so a property grid hides
		/// it even though it is still stored and persisted like the rest.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute(), global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources)), global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("NorriraPrintLogName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources)), global::NORRIRA.Configuration.LocalizedDescriptionAttribute("NorriraPrintLogDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources)), global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter)), global::System.ComponentModel.Browsable(false)]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState NorriraPrintLog
		{
			get
			{
				// The key comes from a lambda that refers to this property rather than from a
				// string literal, and the setter uses the same expression, so both always address
				// one entry; the explicit cast means a stored value of another type makes the
				// getter throw.
				return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this[NORRIRA.Configuration.PropertyHelper.GetPropertyName(() => NorriraPrintLog)]));
			}
			set
			{
				// Writes through the base indexer, and this setter does no range check of its own,
				// so any LogState value it is given is passed on.
				this[NORRIRA.Configuration.PropertyHelper.GetPropertyName(() => NorriraPrintLog)] = value;
			}
		}
		
		/// <summary>
		/// Shown in a property grid; EnumDescriptionConverter supplies the text for each LogState,
		/// and the category, name and description are looked up by key in Resources.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute(), global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources)), global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("WcdmaNorriraSirLogName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources)), global::NORRIRA.Configuration.LocalizedDescriptionAttribute("WcdmaNorriraSirLogDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources)), global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter)), global::System.ComponentModel.Browsable(true)]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState WcdmaNorriraSirLog
		{
			get
			{
				return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this[NORRIRA.Configuration.PropertyHelper.GetPropertyName(() => WcdmaNorriraSirLog)]));
			}
			set
			{
				this[NORRIRA.Configuration.PropertyHelper.GetPropertyName(() => WcdmaNorriraSirLog)] = value;
			}
		}
		
		/// <summary>
		/// Follows the same pattern as the properties above; only the resource keys and the storage
		/// key differ.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute(), global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources)), global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("GsmNorriraCILogName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources)), global::NORRIRA.Configuration.LocalizedDescriptionAttribute("GsmNorriraCILogDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources)), global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter)), global::System.ComponentModel.Browsable(true)]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState GsmNorriraCILog
		{
			get
			{
				return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this[NORRIRA.Configuration.PropertyHelper.GetPropertyName(() => GsmNorriraCILog)]));
			}
			set
			{
				this[NORRIRA.Configuration.PropertyHelper.GetPropertyName(() => GsmNorriraCILog)] = value;
			}
		}
		
		[global::System.Configuration.UserScopedSettingAttribute(), global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources)), global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("NorriraRrcSignalingMessagesName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources)), global::NORRIRA.Configuration.LocalizedDescriptionAttribute("NorriraRrcSignalingMessagesDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources)), global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter)), global::System.ComponentModel.Browsable(true)]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState NorriraRrcSignalingMessages
		{
			get
			{
				return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this[NORRIRA.Configuration.PropertyHelper.GetPropertyName(() => NorriraRrcSignalingMessages)]));
			}
			set
			{
				this[NORRIRA.Configuration.PropertyHelper.GetPropertyName(() => NorriraRrcSignalingMessages)] = value;
			}
		}
		
		[global::System.Configuration.UserScopedSettingAttribute(), global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources)), global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("WcdmaNorriraTimerLogReportName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources)), global::NORRIRA.Configuration.LocalizedDescriptionAttribute("WcdmaNorriraTimerLogReportDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources)), global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter)), global::System.ComponentModel.Browsable(true)]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState WcdmaNorriraTimerLogReport
		{
			get
			{
				return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this[NORRIRA.Configuration.PropertyHelper.GetPropertyName(() => WcdmaNorriraTimerLogReport)]));
			}
			set
			{
				this[NORRIRA.Configuration.PropertyHelper.GetPropertyName(() => WcdmaNorriraTimerLogReport)] = value;
			}
		}
		
		/// <summary>
		/// The parameterless constructor leaves instance identity to the base class defaults.
		/// </summary>
		public LogMaskSettingsLogMask0Norrira()
		{
		}
		
		/// <summary>
		/// Hands the identity string to LogMaskSettingsBase unchanged.
		/// </summary>
		public LogMaskSettingsLogMask0Norrira(string instanceIdentity) : 
				base(instanceIdentity)
		{
		}
		
		/// <summary>
		/// Returns an empty string in place of whatever the base would produce, so any UI that
		/// shows the object itself displays no text.
		/// </summary>
		public override string ToString()
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Deserialization constructor paired with GetObjectData; the class declares no fields, so
		/// the base restores all state.
		/// </summary>
		protected LogMaskSettingsLogMask0Norrira(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Overrides only to carry SecurityCritical; the data written is exactly what the base
		/// writes.
		/// </summary>
		[global::System.Security.SecurityCriticalAttribute()]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
