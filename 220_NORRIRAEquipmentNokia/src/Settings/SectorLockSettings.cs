/*
 * Holds the user-scoped sector lock values: an on/off state, a UARFCN and a scrambling code, each
 * stored by name through the settings base indexer and persisted by PersistentSettingsProvider.
 * Both numeric properties are range-checked by validators and tied to IsSectorLockEnabled for
 * editing. NokiaSettingsHandler reads all three when applying sector lock and sends UARFCN 0
 * unless the state is Enabled.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Configuration;
using System.Resources;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.Equipment.Nokia.Properties;

#endregion

namespace NORRIRA.Equipment.Nokia.Settings
{
	[Serializable]
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	public class SectorLockSettings : EquipmentSettings
	{
		private const int SectorLockRelease = 0;

		public SectorLockSettings()
			: base()
		{
		}

		// Written as its siblings' are (CellBarringSettings, ChannelLockSettings; it stood nowhere): NokiaSettings makes it
		// under the phone's instance identity.
		public SectorLockSettings(string instanceIdentity)
			: base(instanceIdentity)
		{
		}

		/// <summary>
		/// Returns an empty string instead of the type name that object's default ToString gives.
		/// </summary>
		public override string ToString()
		{
			return string.Empty;
		}

		/// <summary>
		/// RefreshProperties.All makes a property grid re-query every property when this value
		/// changes, so the read-only state of Uarfcn and ScramblingCode follows it.
		/// </summary>
		[Browsable(true)]
		[LocalizedDisplayName("EnableSectorLock", typeof(Properties.Resources))]
		[RefreshProperties(RefreshProperties.All)]
		[LocalizedDescription("EnableSectorLockDescription", typeof(Properties.Resources))]
		[LocalizedCategory("SectorLockControl", typeof(Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting()]
		public ControlState EnableSectorLock
		{
			// Unboxing throws InvalidCastException if the stored value is not a ControlState.
			get { return (ControlState)this["EnableSectorLock"]; }
			set { this["EnableSectorLock"] = value; }
		}

		/// <summary>
		/// Derived value with no setter and hidden from the grid; the ReadOnlyDependency attributes
		/// below refer to it by this exact name.
		/// </summary>
		[Browsable(false)]
		[UserScopedSetting()]
		public bool IsSectorLockEnabled
		{
			get { return this.EnableSectorLock == ControlState.Enabled; }
		}

		/// <summary>
		/// The validator accepts any non-negative value (0 to Int32.MaxValue inclusive), so only a
		/// negative UARFCN fails.
		/// </summary>
		[Browsable(true)]
		[LocalizedDisplayName("Uarfcn", typeof(Properties.Resources))]
		[LocalizedDescription("UarfcnDescription", typeof(Properties.Resources))]
		[LocalizedCategory("SectorLockControl", typeof(Properties.Resources))]
		[TypeConverter(typeof(IntConverter))]
		[UserScopedSetting()]
		[ReadOnlyDependency("IsSectorLockEnabled", false, typeof(EqualityDependencyEvaluator))]
		[RangeValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive,
			MessageTemplateResourceName = "UarfcnValidation", MessageTemplateResourceType = typeof(Properties.Resources))]
		public int Uarfcn
		{
			get { return (int)this["Uarfcn"]; }
			set { this["Uarfcn"] = value; }
		}

		/// <summary>
		/// Accepted range is 0 to 511 inclusive, so 512 fails validation; the value is sent to the
		/// device even while sector lock is disabled.
		/// </summary>
		[Browsable(true)]
		[LocalizedDisplayName("ScramblingCode", typeof(Properties.Resources))]
		[LocalizedDescription("ScramblingCodeDescription", typeof(Properties.Resources))]
		[LocalizedCategory("SectorLockControl", typeof(Properties.Resources))]
		[TypeConverter(typeof(IntConverter))]
		[UserScopedSetting()]
		[ReadOnlyDependency("IsSectorLockEnabled", false, typeof(EqualityDependencyEvaluator))]
		[RangeValidator(0, RangeBoundaryType.Inclusive, 511, RangeBoundaryType.Inclusive,
			MessageTemplateResourceName = "ScramblingCode_Validation", MessageTemplateResourceType = typeof(Properties.Resources))]
		public int ScramblingCode
		{
			get { return (int)this["ScramblingCode"]; }
			set { this["ScramblingCode"] = value; }
		}

		/// <summary>
		/// The deserialization constructor lets a serialized instance be rebuilt as this type.
		/// </summary>
		protected SectorLockSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
