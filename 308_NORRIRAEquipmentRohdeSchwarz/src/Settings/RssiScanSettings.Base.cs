/*
 * Defines an abstract, serializable base for RSSI scan settings in which every property reads and
 * writes a keyed entry in the inherited settings store, user-scoped and persisted through
 * PersistentSettingsProvider. Attributes on each property control how it appears in a property
 * grid: localized names, descriptions and categories from Resources, converters for booleans and
 * the enum, visibility, and refresh behaviour. Integer limits are declared once as constants and
 * enforced in two ways: four properties carry declarative RangeValidator attributes, while
 * MeasurementRate is checked by hand in OnValidate. The serialization members only forward to the
 * base, so derived types round-trip through the same store.
 */
namespace NORRIRA.Equipment.RohdeSchwarz.Settings
{
	using System.Configuration;
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Security;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using NORRIRA.Configuration;
	using NORRIRA.Equipment.RohdeSchwarz.Properties;
	using RuntimeSerialization = System.Runtime.Serialization;
	using System.Globalization;
	using NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm;

	/// <summary>
	/// Each accessor below indexes the base store with a string identical to its property name, so
	/// renaming a property without its key makes the accessor read and write a different entry.
	/// </summary>
	[Serializable]
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	abstract public class RssiScanSettingsBase : NORRIRA.Services.Settings.RssiScanSettings
	{
		/// <summary>
		/// Inclusive bounds for RmsTimeInterval's RangeValidator: 160 and 14425 both pass, while
		/// 159 or 14426 produce the RmsTimeIntervalValidation message.
		/// </summary>
		private const int MinRmsTimeInterval = 160;
		private const int MaxRmsTimeInterval = 14425;
		/// <summary>
		/// Inclusive bounds for ResultsPerTimeslot, so zero results per timeslot is rejected.
		/// </summary>
		private const int MinResultsPerTimeSlot = 1;
		private const int MaxResultsPerTimeSlot = 50;
		/// <summary>
		/// Inclusive bounds for PowerValuesPerChannel, used only by its RangeValidator attribute.
		/// </summary>
		private const int MinPowerValuesPerChannel = 1;
		private const int MaxPowerValuesPerChannel = 100;
		/// <summary>
		/// CollectionTime allows zero because its lower bound is inclusive; 520 is the largest
		/// value accepted.
		/// </summary>
		private const int MinCollectionTime = 0;
		private const int MaxCollectionTime = 520;
		/// <summary>
		/// These bounds appear in no attribute; OnValidate alone checks them and also formats them
		/// into its error message.
		/// </summary>
		private const int MinMeasurementRate = 500;
		private const int MaxMeasurementRate = 500000;

		[LocalizedDisplayName("RssiMeasurementRateDisplayName", typeof(Resources))]
		[UserScopedSetting]
		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		[Browsable(true)]
		[LocalizedDescription("RssiMeasurementRateDescription", typeof(Resources))]
		public int MeasurementRate
		{
			// The cast unboxes the stored object, so it throws if the entry is null or holds a
			// type other than int.
			get { return (int)base["MeasurementRate"]; }
			set { base["MeasurementRate"] = value; }
		}

		/// <summary>
		/// RefreshProperties.All makes a property grid re-query every property after this one
		/// changes, so values and states that depend on it are redrawn.
		/// </summary>
		[UserScopedSetting]
		[RefreshProperties(RefreshProperties.All)]
		[LocalizedDescription("SystemInformationDescription", typeof(Resources))]
		[TypeConverter(typeof(BoolDescriptionConverter))]
		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		[LocalizedDisplayName("SystemInformationDisplayName", typeof(Resources))]
		[Browsable(true)]
		public bool SystemInformation
		{
			get { return (bool)base["SystemInformation"]; }
			set { base["SystemInformation"] = value; }
		}

		[LocalizedDisplayName("DetailedMeasurementChannelsDisplayName", typeof(Resources))]
		[TypeConverter(typeof(BoolDescriptionConverter))]
		[Browsable(true)]
		[RefreshProperties(RefreshProperties.All)]
		[LocalizedDescription("DetailedMeasurementChannelsDescription", typeof(Resources))]
		[UserScopedSetting]
		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		public bool EnableDetailedChannelMeasurements
		{
			get { return (bool)base["EnableDetailedChannelMeasurements"]; }
			set { base["EnableDetailedChannelMeasurements"] = value; }
		}

		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		[TypeConverter(typeof(BoolDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(true)]
		[LocalizedDescription("SchPowerDescription", typeof(Resources))]
		[RefreshProperties(RefreshProperties.All)]
		[LocalizedDisplayName("SchPowerDisplayName", typeof(Resources))]
		public bool SchPower
		{
			get { return (bool)base["SchPower"]; }
			set { base["SchPower"] = value; }
		}

		/// <summary>
		/// Its read-only state depends on the value of SchPower through ReadOnlyDependency;
		/// SchPower carries RefreshProperties.All, so the grid re-evaluates this property whenever
		/// SchPower is edited.
		/// </summary>
		[Browsable(true)]
		[ReadOnlyDependency("SchPower", false, typeof(EqualityDependencyEvaluator))]
		[LocalizedDisplayName("CarrierToInterferenceDisplayName", typeof(Resources))]
		[LocalizedDescription("CarrierToInterferenceDescription", typeof(Resources))]
		[TypeConverter(typeof(BoolDescriptionConverter))]
		[UserScopedSetting]
		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		public bool CarrierToInterference
		{
			get { return (bool)base["CarrierToInterference"]; }
			set { base["CarrierToInterference"] = value; }
		}

		[Browsable(true)]
		[LocalizedDescription("DummyBurstRemovalDescription", typeof(Resources))]
		[UserScopedSetting]
		[TypeConverter(typeof(BoolDescriptionConverter))]
		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		[LocalizedDisplayName("DummyBurstRemovalDisplayName", typeof(Resources))]
		public bool DummyBurstRemoval
		{
			get { return (bool)base["DummyBurstRemoval"]; }
			set { base["DummyBurstRemoval"] = value; }
		}

		[LocalizedDescription("DummyBurstPowerDescription", typeof(Resources))]
		[TypeConverter(typeof(BoolDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(true)]
		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		[LocalizedDisplayName("DummyBurstPowerDisplayName", typeof(Resources))]
		public bool DummyBurstPower
		{
			get { return (bool)base["DummyBurstPower"]; }
			set { base["DummyBurstPower"] = value; }
		}

		/// <summary>
		/// Hidden from the property grid by Browsable(false), yet still stored and persisted as a
		/// user-scoped setting like the visible ones.
		/// </summary>
		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		[TypeConverter(typeof(BoolDescriptionConverter))]
		[LocalizedDescription("TscPowerDescription", typeof(Resources))]
		[Browsable(false)]
		[UserScopedSetting]
		[LocalizedDisplayName("TscPowerDisplayName", typeof(Resources))]
		public bool TscPower
		{
			get { return (bool)base["TscPower"]; }
			set { base["TscPower"] = value; }
		}

		/// <summary>
		/// Hidden and without a category, but it still triggers a full grid refresh when set
		/// through code that raises property changes.
		/// </summary>
		[Browsable(false)]
		[TypeConverter(typeof(BoolDescriptionConverter))]
		[LocalizedDisplayName("ChannelPowerDisplayName", typeof(Resources))]
		[LocalizedDescription("ChannelPowerDescription", typeof(Resources))]
		[UserScopedSetting]
		[RefreshProperties(RefreshProperties.All)]
		public bool ChannelPower
		{
			get { return (bool)base["ChannelPower"]; }
			set { base["ChannelPower"] = value; }
		}

		/// <summary>
		/// Unlike its neighbours, Spectrum has no category or description attribute, so a grid
		/// would show it uncategorised if it were browsable.
		/// </summary>
		[TypeConverter(typeof(BoolDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		[RefreshProperties(RefreshProperties.All)]
		[LocalizedDisplayName("SpectrumDisplayName", typeof(Resources))]
		public bool Spectrum
		{
			get { return (bool)base["Spectrum"]; }
			set { base["Spectrum"] = value; }
		}

		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		[TypeConverter(typeof(BoolDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		[LocalizedDisplayName("FailedSchTrialsDisplayName", typeof(Resources))]
		[LocalizedDescription("FailedSchTrialsDescription", typeof(Resources))]
		public bool FailedSchTrials
		{
			get { return (bool)base["FailedSchTrials"]; }
			set { base["FailedSchTrials"] = value; }
		}

		/// <summary>
		/// The validator reads its message template from the RmsTimeIntervalValidation resource
		/// rather than from a literal string.
		/// </summary>
		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		[RangeValidator(MinRmsTimeInterval, RangeBoundaryType.Inclusive,
			MaxRmsTimeInterval, RangeBoundaryType.Inclusive,
			MessageTemplateResourceName = "RmsTimeIntervalValidation", MessageTemplateResourceType = typeof(Resources))]
		[LocalizedDescription("RmsTimeIntervalDescription", typeof(Resources))]
		[UserScopedSetting]
		[Browsable(true)]
		[LocalizedDisplayName("RmsTimeIntervalDisplayName", typeof(Resources))]
		public int RmsTimeInterval
		{
			get { return (int)base["RmsTimeInterval"]; }
			set { base["RmsTimeInterval"] = value; }
		}

		[Browsable(true)]
		[LocalizedDescription("ResultsPerTimeslotDescription", typeof(Resources))]
		[RangeValidator(MinResultsPerTimeSlot, RangeBoundaryType.Inclusive,
			MaxResultsPerTimeSlot, RangeBoundaryType.Inclusive,
			MessageTemplateResourceName = "ResultsPerTimeslotValidation", MessageTemplateResourceType = typeof(Resources))]
		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		[LocalizedDisplayName("ResultsPerTimeslotDisplayName", typeof(Resources))]
		[UserScopedSetting]
		public int ResultsPerTimeslot
		{
			get { return (int)base["ResultsPerTimeslot"]; }
			set { base["ResultsPerTimeslot"] = value; }
		}

		[RangeValidator(MinPowerValuesPerChannel, RangeBoundaryType.Inclusive,
			MaxPowerValuesPerChannel, RangeBoundaryType.Inclusive,
			MessageTemplateResourceName = "PowerValuesPerChannelValidation", MessageTemplateResourceType = typeof(Resources))]
		[LocalizedDescription("PowerValuesPerChannelDescription", typeof(Resources))]
		[UserScopedSetting]
		[Browsable(true)]
		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		[LocalizedDisplayName("PowerValuesPerChannelDisplayName", typeof(Resources))]
		public int PowerValuesPerChannel
		{
			get { return (int)base["PowerValuesPerChannel"]; }
			set { base["PowerValuesPerChannel"] = value; }
		}

		/// <summary>
		/// The attribute order differs from the other properties, but attribute order has no effect
		/// on the validation or on how the property is displayed.
		/// </summary>
		[Browsable(true)]
		[LocalizedDescription("CollectionTimeDescription", typeof(Resources))]
		[LocalizedDisplayName("CollectionTimeDisplayName", typeof(Resources))]
		[UserScopedSetting]
		[RangeValidator(MinCollectionTime, RangeBoundaryType.Inclusive,
			MaxCollectionTime, RangeBoundaryType.Inclusive,
			MessageTemplateResourceName = "CollectionTimeValidation", MessageTemplateResourceType = typeof(Resources))]
		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		public int CollectionTime
		{
			get { return (int)base["CollectionTime"]; }
			set { base["CollectionTime"] = value; }
		}

		/// <summary>
		/// EnumDescriptionConverter lets the grid show a description for each TimeDetector value
		/// instead of the raw enum name.
		/// </summary>
		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		[UserScopedSetting]
		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("TimeDetectorDisplayName", typeof(Resources))]
		[LocalizedDescription("TimeDetectorDescription", typeof(Resources))]
		public TimeDetector TimeDetector
		{
			get { return (TimeDetector)base["TimeDetector"]; }
			set { base["TimeDetector"] = value; }
		}

		/// <summary>
		/// Builds a fresh result set on each call and does not call base.OnValidate, so the only
		/// check produced here is on MeasurementRate; the attribute-based range checks are applied
		/// through their validators, not by this method.
		/// </summary>
		public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults OnValidate()
		{
			var validationResults = new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();

			// Both ends are inclusive: 500 and 500000 give an empty result set, while 499 or
			// 500001 give one result.
			if (this.MeasurementRate < MinMeasurementRate || this.MeasurementRate > MaxMeasurementRate)
			{
				// The two limits are passed as format arguments 0 and 1 with the invariant
				// culture, so the numbers are formatted the same under every locale.
				string message = string.Format(CultureInfo.InvariantCulture, Resources.MeasurementRateValidation, MinMeasurementRate, MaxMeasurementRate);
				// The result names this instance as target and "MeasurementRate" as key so a
				// caller can map the error back to the property; the tag and validator arguments
				// are left null.
				validationResults.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(message, this, "MeasurementRate", null, null));
			}
			return validationResults;
		}

		/// <summary>
		/// The parameterless constructor and the Guid constructor both hand straight to the base,
		/// which owns the identity and the value store.
		/// </summary>
		protected RssiScanSettingsBase() : base() { }

		protected RssiScanSettingsBase(Guid identity) : base(identity) { }

        /// <summary>
        /// The deserialization constructor adds no fields of its own, because every value lives in
        /// the base store that the base constructor restores.
        /// </summary>
        protected RssiScanSettingsBase(RuntimeSerialization.SerializationInfo info, RuntimeSerialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Adds nothing to the serialized data; all state is written by the base call, and any new
        /// field added here would have to be written here and read back in the constructor above.
        /// </summary>
        [SecurityCritical]
        protected override void GetObjectData(RuntimeSerialization.SerializationInfo info, RuntimeSerialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

	}
}
