/*
 * Extends a generic log mask settings object with one nested IMS log mask child that shares its
 * settings key and its lifecycle. Save, Reload and Reset act on the child first, skipping it when
 * null, and then defer to the base. Named lookups resolve "LogMaskIms" to the child before falling
 * back to the base. The child is written and read in serialization only for cross-domain contexts,
 * where an invalid child is stored as null.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security;
using NORRIRA.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.Equipment.Qualcomm.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
	[Serializable]
	[LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
	[System.Configuration.SettingsProvider(typeof(PersistentSettingsProvider))]
	[RadioTechnologyLicense(RadioTechnology.MSM8960_LogMask1)]
	public class LogMaskSettingsMsm8960LogMask1ImsGeneric : LogMaskSettingsLogMask1Generic
	{
		private LogMaskSettingsMsm8960LogMask1Ims logMaskIms;

		[LocalizedCategory("LogsAndEventsCategory", typeof(Resources))]
		[CategoryGridCategory("LogMaskImsDisplayName", typeof(Resources))]
		[LocalizedDescription("LogMaskImsDescription", typeof(Resources))]
		[LocalizedDisplayName("LogMaskImsDisplayName", typeof(Resources))]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[System.Configuration.UserScopedSetting]
		[Browsable(true)]
		public LogMaskSettingsMsm8960LogMask1Ims LogMaskIms
		{
			get
			{
				return logMaskIms;
			}
			internal set
			{
				// The child is given this object's SettingsKey before it is stored, so both
				// persist under the same key; a null value is stored unchanged.
				SafeSetInstanceId(value);
				logMaskIms = value;
			}
		}

		public LogMaskSettingsMsm8960LogMask1ImsGeneric(string instanceIdentity)
			: base(instanceIdentity)
		{
			// The child is built from the same instance identity, so LogMaskIms is non-null after
			// this constructor.
			logMaskIms = new LogMaskSettingsMsm8960LogMask1Ims(instanceIdentity);
		}

		public override string ToString()
		{
			return string.Empty;
		}

		public override void Save()
		{
			// The child is saved before the base; a null child is skipped.
			SafeSave(logMaskIms);
			base.Save();
		}

		public override void Reload()
		{
			SafeReload(logMaskIms);
			base.Reload();
		}

		public override void Reset()
		{
			SafeReset(logMaskIms);
			base.Reset();
		}

		internal override LogMaskSettingsBase GetNestedChildSetting(string propertyName)
		{
			// Matching is exact and case-sensitive; any other name goes to the base lookup.
			if (propertyName == "LogMaskIms")
			{
				return LogMaskIms;
			}
			return base.GetNestedChildSetting(propertyName);
		}

		protected LogMaskSettingsMsm8960LogMask1ImsGeneric(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Outside cross-domain serialization the child is not read, and this constructor never
			// creates one, so logMaskIms stays null.
			if (!PersistentSettingsBase.IsCrossDomainSerialize(context))
			{
				return;
			}
			if (info != null)
			{
				object value = info.GetValue("LogMaskIms", typeof(LogMaskSettingsBase));
				// A null stored value, written for an invalid child, leaves the field null.
				if (value != null)
				{
					logMaskIms = (LogMaskSettingsMsm8960LogMask1Ims)value;
				}
				return;
			}
			// Reached only when info is null in a cross-domain context.
			throw new ArgumentNullException("info");
		}

		[SecurityCritical]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (PersistentSettingsBase.IsCrossDomainSerialize(context))
			{
				// The key must match the one read in the deserialization constructor.
				info.AddValue("LogMaskIms", logMaskIms.IsNullOrInvalid() ? null : ((LogMaskSettingsBase)logMaskIms));
			}
			base.GetObjectData(info, context);
		}

		private void SafeSetInstanceId(PersistentSettingsBase setting)
		{
			// Copies this object's key onto the child; a null child is ignored.
			if (setting != null)
			{
				setting.SettingsKey = base.SettingsKey;
			}
		}

		private static void SafeSave(PersistentSettingsBase setting)
		{
			if (setting != null)
			{
				setting.Save();
			}
		}

		private static void SafeReload(PersistentSettingsBase setting)
		{
			if (setting != null)
			{
				setting.Reload();
			}
		}

		private static void SafeReset(PersistentSettingsBase setting)
		{
			if (setting != null)
			{
				setting.Reset();
			}
		}
	}
}
