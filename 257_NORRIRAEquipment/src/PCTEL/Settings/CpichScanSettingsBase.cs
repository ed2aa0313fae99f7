/*
 * Holds the user-scoped settings for a CPICH pilot scan: the scan type, the pilot count, the
 * selected scrambling codes, thresholds, data modes and the system-information and measurement
 * options, all stored through the settings indexer. Capability and read-only properties combine
 * the current values with the SettingsHelper capability checks, and the dependency attributes on
 * the browsable properties refer to them by name. The selected codes live twice: as an editable
 * SelectableNumberCollection and as the persisted int array SelectableNumberCollections. Reading
 * SelectedNumbers rebuilds the collection from that array when needed, and OnSave writes the
 * collection back to the array and drops the snapshot so the next read rebuilds it.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Design;
using System.Linq;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Equipment.PCTEL.Utility;
using NORRIRA.Services.Settings;
using NORRIRA.Services.Scan.Enums;

using LocalizedResources = NORRIRA.Equipment.PCTEL.Properties.Resources;

#endregion

namespace NORRIRA.Equipment.PCTEL.Settings
{
	/// <summary>
	/// Represents a PCTEL specialization of CpichScanSettings.
	/// </summary>
	[Serializable]
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	public abstract class CpichScanSettingsBase : CpichScanSettings, ISettings
	{
		#region Constants, Fields

		/// <summary>
		/// Keys shared by the settings indexer, property-change notifications and dependency
		/// attributes; they must match the property names exactly.
		/// </summary>
		internal const string ScanTypePropertyName = "ScanType";
		internal const string NumberOfPilotsPropertyName = "NumberOfPilots";
		internal const string PNThresholdPropertyName = "PNThreshold";
		internal const string SystemInformationPropertyName = "SystemInformation";
		internal const string SystemInformationCapabilityPropertyName = "SystemInformationCapability";

		#region Default Max Pilots Constant

		/// <summary>
		/// The pilot cap is 32 with system information off and 16 with it on; the largest selection
		/// of codes is 128, and the code list has 512 entries, numbered 0 through 511.
		/// </summary>
		private const int MaxPilotsTopN = 32;
		private const int MaxPilotsBchTopN = 16;
		private const int MaxPilotsWcdma = 128;

		private const int MaxPilots = 512;

		#endregion

		/// <summary>
		/// Snapshot of the selected items taken at the last rebuild; SelectedNumbers compares the
		/// persisted array with it to decide whether to rebuild, and OnSave sets it to null to
		/// force one.
		/// </summary>
		private SelectableNumberCollection previouslySelectedNumbers;
		private ISettingsHelper settingsHelper;
		/// <summary>
		/// Editable collection behind SelectedNumbers; while it is set, reading
		/// SelectableNumberCollections first overwrites the stored array from its selected items.
		/// </summary>
		private SelectableNumberCollection selectednumbers;
		/// <summary>
		/// Set while OnPropertyChanged is clamping NumberOfPilots so the SystemInformation
		/// adjustment cannot start again inside itself.
		/// </summary>
		private bool suspendNotify;

		#endregion

		#region Properties

		/// <summary>
		/// Capability source that TopNCapability and IsMeasurementModeReadOnly query; each
		/// constructor assigns one, and a caller can replace it here.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ISettingsHelper SettingsHelper
		{
			get { return settingsHelper; }
			set { settingsHelper = value; }
		}

		/// <summary>
		/// False only when the selected technology maps to IS-95 and the helper reports the Basic
		/// IS-95 option; a null technology or any other protocol gives true.
		/// </summary>
		[Browsable(false)]
		public bool TopNCapability
		{
			get
			{
				bool toggle = true;

				if (SelectedTechnology != null)
				{
					if (TechnologyConverter.ToProtocolCode(SelectedTechnology) == ProtocolCode.Is95)
					{
						toggle = !settingsHelper.HasIs95Capability(Is95ProtocolOption.Basic);
						if (toggle)
						{
							return toggle;
						}
					}
				}

				return toggle;
			}
		}

		/// <summary>
		/// When a subclass returns false, MaxNumberOfPilots stays at 32 whatever SystemInformation
		/// holds, and the SystemInformation property is tied to this value by its hidden
		/// dependency.
		/// </summary>
		[Browsable(false)]
		public virtual bool SystemInformationCapability
		{
			get { return true; }
		}

		/// <summary>
		/// Named by the ReadOnlyDependency on ScanType; each read also writes PilotsWithReferences
		/// into ScanType before returning true, so reading this resets the scan type.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual bool IsScanTypeReadOnly
		{
			get
			{
				ScanType = PilotScanType.PilotsWithReferences;
				return true;
			}
		}

		[LocalizedCategory("StringGeneralCategory", typeof (LocalizedResources))]
		[LocalizedDescription("StringPilotScanTypeDescription", typeof (LocalizedResources))]
		[LocalizedDisplayName("StringPilotScanTypeDisplayName", typeof (LocalizedResources))]
		[TypeConverter(typeof (PilotScanTypeConverter))]
		[UserScopedSetting]
		[RefreshProperties(RefreshProperties.All)]
		[Browsable(true)]
		[ReadOnlyDependency("IsScanTypeReadOnly", true, typeof (EqualityDependencyEvaluator))]
		public PilotScanType ScanType
		{
			get { return (PilotScanType) this[ScanTypePropertyName]; }
			set { this[ScanTypePropertyName] = value; }
		}

		/// <summary>
		/// Selection must hold 1 to MaxSelectedNumbers (128) codes; the hidden dependency uses the
		/// same ScanType condition as NumberOfPilots, but NumberOfPilots negates it, so the two
		/// follow opposite outcomes.
		/// </summary>
		[LocalizedCategory("StringContextCategory", typeof (LocalizedResources))]
		[Editor(typeof (MultiSelectableItemEditor), typeof (UITypeEditor))]
		[LocalizedDescription("StringSelectedNumbersDescription", typeof (LocalizedResources))]
		[LocalizedDisplayName("StringSelectedNumbersDisplayName", typeof (LocalizedResources))]
		[DependencyValidator]
		[ValidatorComposition(CompositionType.Or,
			MessageTemplateResourceName = "StringCountSelectedItemValidation",
			MessageTemplateResourceType = typeof (LocalizedResources))]
		[CountSelectedItemValidator(1, RangeBoundaryType.Inclusive, "MaxSelectedNumbers", RangeBoundaryType.Inclusive)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[HiddenDependency("ScanType", PilotScanType.PilotsWithReferences, typeof (EqualityDependencyEvaluator))]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SelectableNumberCollection SelectedNumbers
		{
			get
			{
				// Rebuilds on first read, or when the persisted array no longer matches the
				// snapshot; calling SelectableNumberCollections here first resyncs that array from
				// the current collection.
				if (previouslySelectedNumbers == null
				    || ListHasChanged(SelectableNumberCollections, previouslySelectedNumbers.AsCollection(true)))
				{
					BuildSelectedNumbersCollection();
				}

				// With FullTopN the stored count follows the length of the persisted array, e.g.
				// three selected codes give 3.
				if (ScanType == PilotScanType.FullTopN)
				{
					NumberOfSelectedNumbers = SelectableNumberCollections.Length;
				}

				return selectednumbers;
			}
			set { selectednumbers = value; }
		}

		[UserScopedSetting]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int[] SelectableNumberCollections
		{
			// Keeps the persisted array in step with the editor: every read rewrites it from the
			// selected items' values before returning the stored copy.
			get
			{
				if (selectednumbers != null)
				{
					SelectableNumberCollections = selectednumbers.SelectedItems.Cast<SelectableItem<int>>().Select(sc => sc.Item).
						Cast<int>().ToArray();
				}
				return ((int[]) (this["SelectableNumberCollections"]));
			}
			set { this["SelectableNumberCollections"] = value; }
		}

		/// <summary>
		/// The upper bound comes from MaxNumberOfPilots by name, so it moves between 32 and 16 with
		/// SystemInformation.
		/// </summary>
		[LocalizedCategory("StringContextCategory", typeof (LocalizedResources))]
		[LocalizedDescription("StringNumberOfPilotsDescription", typeof (LocalizedResources))]
		[LocalizedDisplayName("StringNumberOfPilotsDisplayName", typeof (LocalizedResources))]
		[DependencyValidator]
		[UserScopedSetting]
		[Browsable(true)]
		[RefreshProperties(RefreshProperties.All)]
		[HiddenDependency("ScanType", PilotScanType.PilotsWithReferences, typeof (EqualityDependencyEvaluator),
			Negated = true)]
		[RangeDependency(1, RangeBoundaryType.Inclusive, "MaxNumberOfPilots", RangeBoundaryType.Inclusive)]
		[ValidatorComposition(CompositionType.Or, Tag = "1-32",
			MessageTemplateResourceName = "StringRangeValidation",
			MessageTemplateResourceType = typeof (LocalizedResources))]
		public virtual int NumberOfPilots
		{
			get { return (int) this["NumberOfPilots"]; }
			set { this["NumberOfPilots"] = value; }
		}

		[UserScopedSetting]
		[Browsable(false)]
		public int NumberOfSelectedNumbers
		{
			get { return (int) this["NumberOfSelectedNumbers"]; }
			set { this["NumberOfSelectedNumbers"] = value; }
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual int MaxNumberOfPilots
		{
			// Example: capability true and SystemInformation true gives 16; SystemInformation
			// false gives 32; capability false gives 32 without reading SystemInformation.
			get
			{
				int max = MaxPilotsTopN;

				if (!SystemInformationCapability)
				{
					return max;
				}

				if (SystemInformation)
				{
					max = MaxPilotsBchTopN;
				}
				return max;
			}
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int MaxSelectedNumbers
		{
			// Upper bound named by the count validator on SelectedNumbers.
			get { return MaxPilotsWcdma; }
		}

		/// <summary>
		/// Accepts -30 through 0 inclusive.
		/// </summary>
		[UserScopedSetting]
		[LocalizedCategory("StringContextCategory", typeof (LocalizedResources))]
		[LocalizedDescription("StringPNThresholdDescription", typeof (LocalizedResources))]
		[LocalizedDisplayName("StringPNThresholdDisplayName", typeof (LocalizedResources))]
		[RangeValidator(-30, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Inclusive,
			MessageTemplateResourceName = "StringPNThresholdValidation",
			MessageTemplateResourceType = typeof (LocalizedResources))]
		[Browsable(true)]
		public int PNThreshold
		{
			get { return (int) this["PNThreshold"]; }
			set { this["PNThreshold"] = value; }
		}

		[Browsable(true)]
		[LocalizedCategory("StringContextCategory", typeof (LocalizedResources))]
		[LocalizedDescription("StringDataModeDescription", typeof (LocalizedResources))]
		[LocalizedDisplayName("StringDataModeDisplayName", typeof (LocalizedResources))]
		[RefreshProperties(RefreshProperties.All)]
		[TypeConverter(typeof (EnumDescriptionConverter))]
		[UserScopedSetting]
		public WcdmaPilotDataMode DataMode
		{
			get { return (WcdmaPilotDataMode) this["DataMode"]; }
			set { this["DataMode"] = value; }
		}

		[Browsable(false)]
		public virtual DataModes SelectedDataModes
		{
			get
			{
				// Five flags are set on every read; the EpsToIo and EssToIo pair is added only
				// when DataMode is None, and SIR only when the option is writable and switched on.
				var mode = DataModes.None;

				mode |= DataModes.Rssi;
				mode |= DataModes.AggregateEcToIo;
				mode |= DataModes.DelaySpread;
				mode |= DataModes.RakeFingerCount;
				mode |= DataModes.TimeOffset;

				if (DataMode == WcdmaPilotDataMode.None)
				{
					mode |= DataModes.EpsToIo;
					mode |= DataModes.EssToIo;
				}
				// A true SIR value stored while SIR is read-only adds nothing.
				if (!IsSIRReadOnly && SIR)
				{
					mode |= DataModes.SIR;
				}

				return mode;
			}
		}

		[UserScopedSetting]
		[Browsable(true)]
		[LocalizedCategory("StringContextCategory", typeof (LocalizedResources))]
		[LocalizedDisplayName("StringSIRDisplayName", typeof (LocalizedResources))]
		[LocalizedDescription("StringSIRDescription", typeof (LocalizedResources))]
		[TypeConverter(typeof (BoolDescriptionConverter))]
		[ReadOnlyDependency("IsSIRReadOnly", true, typeof (EqualityDependencyEvaluator))]
		public bool SIR
		{
			get { return (bool) (this["SIR"]); }
			set { this["SIR"] = value; }
		}

		[UserScopedSetting]
		[Browsable(true)]
		[LocalizedCategory("StringContextCategory", typeof (LocalizedResources))]
		[LocalizedDisplayName("StringSystemInformationDisplayName", typeof (LocalizedResources))]
		[LocalizedDescription("StringSystemInformationDescription", typeof (LocalizedResources))]
		[TypeConverter(typeof (BoolDescriptionConverter))]
		[HiddenDependency("SystemInformationCapability", false, typeof (EqualityDependencyEvaluator))]
		[RefreshProperties(RefreshProperties.All)]
		public virtual bool SystemInformation
		{
			get { return (bool) (this["SystemInformation"]); }
			set { this["SystemInformation"] = value; }
		}

		[UserScopedSetting]
		[Browsable(true)]
		[LocalizedCategory("StringContextCategory", typeof (LocalizedResources))]
		[LocalizedDisplayName("StringMeasurementModeDisplayName", typeof (LocalizedResources))]
		[LocalizedDescription("StringMeasurementModeDescription", typeof (LocalizedResources))]
		[TypeConverter(typeof (EnumDescriptionConverter))]
		[VisibilityDependency("IsMeasurementModeReadOnly", true, typeof (EqualityDependencyEvaluator), "IsMeasurementModeHidden", true, typeof (EqualityDependencyEvaluator))]
		public MeasurementMode MeasurementMode
		{
			get { return (MeasurementMode) this["MeasurementMode"]; }
			set { this["MeasurementMode"] = value; }
		}

		/// <summary>
		/// Accepts 1 through 500 inclusive; its visibility depends on SystemInformation and
		/// SystemInformationCapability.
		/// </summary>
		[UserScopedSetting]
		[Browsable(true)]
		[LocalizedCategory("StringContextCategory", typeof (LocalizedResources))]
		[LocalizedDisplayName("StringDwellingTimeDisplayName", typeof (LocalizedResources))]
		[LocalizedDescription("StringDwellingTimeDescription", typeof (LocalizedResources))]
		[VisibilityDependency("SystemInformation", false, typeof (EqualityDependencyEvaluator), "SystemInformationCapability", false, typeof (EqualityDependencyEvaluator))]
		[RangeValidator(1, RangeBoundaryType.Inclusive, 500, RangeBoundaryType.Inclusive,
			MessageTemplateResourceName = "StringDwellingTimeValidation",
			MessageTemplateResourceType = typeof (LocalizedResources))]
		[ValidatorComposition(CompositionType.Or, Tag = "1-500",
			MessageTemplateResourceName = "StringRangeValidation",
			MessageTemplateResourceType = typeof (LocalizedResources))]
		[DependencyValidator]
		public int DwellingTime
		{
			get { return (int) this["DwellingTime"]; }
			set { this["DwellingTime"] = value; }
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual bool IsSIRReadOnly
		{
			get
			{
				// SIR is always writable for PilotsWithReferences; for other scan types it is
				// writable only while DataMode is None.
				if (ScanType == PilotScanType.PilotsWithReferences)
				{
					return false;
				}

				return DataMode != WcdmaPilotDataMode.None;
			}
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool IsMeasurementModeReadOnly
		{
			get
			{
				// Read-only unless the helper reports the option matching the current mode:
				// ExtendedDynamicRange with system information off,
				// ExtendedBchDecodingDynamicRange with it on.
				bool notAvailable = true;

				if (!SystemInformation)
				{
					if (settingsHelper.HasWcdmaCapability(WcdmaProtocolOption.ExtendedDynamicRange))
					{
						notAvailable = false;
					}
					else
					{
						notAvailable = true;
					}
				}
				else
				{
					if (settingsHelper.HasWcdmaCapability(WcdmaProtocolOption.ExtendedBchDecodingDynamicRange))
					{
						notAvailable = false;
					}
					else
					{
						notAvailable = true;
					}
				}
				return notAvailable;
			}
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual bool IsMeasurementModeHidden
		{
			get { return false; }
		}

		/// <summary>
		/// Static, so every instance returns the same channel-style collection from
		/// ChannelStyleHelper.
		/// </summary>
		[Browsable(false)]
		public static SelectableComparableItemCollection<ChannelStyle> ChannelStyles
		{
			get { return (ChannelStyleHelper.PilotScanChannelStyles); }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="NORRIRA.Equipment.PCTEL.Settings.CpichScanSettingsBase"/> class.
		/// </summary>
		protected CpichScanSettingsBase()
		{
			// Each constructor gives the instance a helper, so the capability properties have one
			// to query.
			settingsHelper = new SettingsHelper();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NORRIRA.Equipment.PCTEL.Settings.CpichScanSettingsBase"/> class.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CpichScanSettingsBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			settingsHelper = new SettingsHelper();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NORRIRA.Equipment.PCTEL.Settings.CpichScanSettingsBase"/> class.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="helper">The PCTEL SettingsHelper class</param>
		protected CpichScanSettingsBase(Guid identity, ISettingsHelper helper)
			: base(identity)
		{
			settingsHelper = new SettingsHelper();
			// The supplied helper is the one the instance keeps, replacing the default built on
			// the line before.
			settingsHelper = helper;
		}

		#endregion

		#region Other Methods

		[SecurityCritical]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		protected override void OnSave(bool saveAll = true)
		{
			// Reading SelectedNumbers here may rebuild the collection first; the selected codes
			// are then written to the persisted array.
			if (SelectedNumbers != null && SelectedNumbers.SelectedItems != null)
			{
				SelectableNumberCollections = SelectedNumbers.SelectedItems.Cast<SelectableItem<int>>().Select(sc => sc.Item).Cast<int>()
					.ToArray();
			}

			// Dropping the snapshot makes the next SelectedNumbers read rebuild from the array
			// just saved.
			if (previouslySelectedNumbers != null)
			{
				previouslySelectedNumbers.Clear();
				previouslySelectedNumbers = null;
			}

			base.OnSave(saveAll);
		}

		protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only a SystemInformation change is handled here; every notification, this one
			// included, is still passed to the base afterwards.
			if (e.PropertyName == SystemInformationPropertyName && !suspendNotify)
			{
				suspendNotify = true;
				// Turning system information off always resets the count to 32; turning it on only
				// clamps, so 20 becomes 16 while 10 stays 10.
				if (!SystemInformation)
				{
					NumberOfPilots = MaxPilotsTopN;
				}

				if (SystemInformation)
				{
					if (NumberOfPilots > MaxPilotsBchTopN)
					{
						NumberOfPilots = MaxPilotsBchTopN;
					}
				}
				suspendNotify = false;
			}
			base.OnPropertyChanged(sender, e);
		}

		/// <summary>
		/// Get the list of selectable wcdma scrambling codes
		/// </summary>
		private static SelectableNumberCollection GetWcdmaScramblingCodes()
		{
			// Builds one entry for each code from 0 through 511.
			SelectableNumberCollection scCollection = null;

			scCollection = new SelectableNumberCollection();

			for (int index = 0; index < MaxPilots; index++)
			{
				scCollection.Add(index);
			}

			return scCollection;
		}

		private void BuildSelectedNumbersCollection()
		{
			// Without a technology descriptor nothing is built, and selectednumbers keeps whatever
			// it held before.
			if (SelectedTechnologyDescriptor != null)
			{
				SelectableItemCollection<SelectableItem<int>> oldNumbers = null;
				int selectedSC;

				// The prior selection comes from the live collection when there is one, otherwise
				// from the persisted array, so saved codes survive a reload.
				if (selectednumbers != null)
				{
					oldNumbers = selectednumbers.SelectedItems;
				}
				else if (SelectableNumberCollections != null)
				{
					oldNumbers = new SelectableNumberCollection();
					foreach (int sc in SelectableNumberCollections)
					{
						selectedSC = sc;
						oldNumbers.Add(new SelectableItem<int>(true, selectedSC));
					}
				}

				// Starts from the full 0–511 list and reselects each prior code, e.g. a persisted
				// array of 5 and 300 yields a list with those two selected.
				selectednumbers = GetWcdmaScramblingCodes();
				if (oldNumbers != null)
				{
					foreach (SelectableItem<int> scrambleCodes in oldNumbers)
					{
						selectednumbers.Select(scrambleCodes.Item);
					}
					// With no prior selection the snapshot is left unchanged, so a null snapshot
					// makes the next SelectedNumbers read rebuild again.
					previouslySelectedNumbers = selectednumbers.SelectedItems;
				}
			}
		}

		#endregion
	}
}
