/*
 * Pilot (CPICH) scan settings for a scanner variant that reports at most 16 pilots in a top-N
 * scan. OnValidate checks that the scanner's WCDMA options support the chosen measurement mode and
 * system-information decoding. NumberOfPilots is bounded from 1 to MaxNumberOfPilots, and its
 * getter cuts any larger stored value down to 16. OnCreateScanSet makes new sets of this type that
 * share the helper, so capability checks stay consistent.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Equipment.PCTEL.Properties;
using NORRIRA.Services.Scan.Enums;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.PCTEL.Settings
{
	[Serializable]
	[SettingsProvider(typeof (PersistentSettingsProvider))]
	public class CpichScanCXSettings : CpichScanSettingsBase
	{
		/// <summary>
		/// Upper limit both for the range check, through MaxNumberOfPilots, and for the clamp in
		/// the NumberOfPilots getter.
		/// </summary>
		private const int MaxPilotsTopNCxScanner = 16;

		// Written: the constructor that 073's module registers the settings with (InjectionConstructor()), as the other models' settings have.
		public CpichScanCXSettings()
		{
		}

		public CpichScanCXSettings(Guid identity, ISettingsHelper helper)
			: base(identity, helper)
		{
		}

		public override string SettingsDisplayName
		{
			get
			{
				return NORRIRA.Equipment.PCTEL.Properties.Resources.StringPCTELCXDisplayName;
			}
		}

		public override string SettingsDescription
		{
			get
			{
				return NORRIRA.Equipment.PCTEL.Properties.Resources.StringPCTELCXDescription;
			}
		}

		public override ValidationResults OnValidate()
		{
			// Validation returns an empty result set when every required capability is present.
			ValidationResults validationResults = new ValidationResults();
			// Without system information, only HighDynamic mode needs a capability,
			// ExtendedDynamicRange; this branch yields at most one result.
			if (!this.SystemInformation)
			{
				if (this.MeasurementMode == MeasurementMode.HighDynamic && !this.SettingsHelper.HasWcdmaCapability(WcdmaProtocolOption.ExtendedDynamicRange))
					validationResults.AddResult(new ValidationResult(NORRIRA.Equipment.PCTEL.Properties.Resources.StringValidationExtendedDynamicRange, (object) this, "MeasurementMode", string.Empty, (Validator) null));
				return validationResults;
			}

			// With system information on, BchDecoding is always required, and HighDynamic adds
			// ExtendedBchDecodingDynamicRange, so up to two results can be returned. Each result
			// is keyed to "MeasurementMode".
			if (!this.SettingsHelper.HasWcdmaCapability(WcdmaProtocolOption.BchDecoding))
				validationResults.AddResult(new ValidationResult(NORRIRA.Equipment.PCTEL.Properties.Resources.StringValidationBchDecoding, (object) this, "MeasurementMode", string.Empty, (Validator) null));

			if (this.MeasurementMode == MeasurementMode.HighDynamic && !this.SettingsHelper.HasWcdmaCapability(WcdmaProtocolOption.ExtendedBchDecodingDynamicRange))
				validationResults.AddResult(new ValidationResult(NORRIRA.Equipment.PCTEL.Properties.Resources.StringValidationExtendedBchDecodingDynamicRange, (object) this, "MeasurementMode", string.Empty, (Validator) null));
			return validationResults;
		}

		[LocalizedDescription("StringNumberOfPilotsDescription", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		[DependencyValidator]
		[ValidatorComposition(CompositionType.Or, Tag = "1-32", MessageTemplateResourceType = typeof (NORRIRA.Equipment.PCTEL.Properties.Resources), MessageTemplateResourceName = "StringRangeValidation")]
		[RefreshProperties(RefreshProperties.All)]
		[LocalizedDisplayName("StringNumberOfPilotsDisplayName", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		[RangeDependency(1, RangeBoundaryType.Inclusive, "MaxNumberOfPilots", RangeBoundaryType.Inclusive)]
		[Browsable(true)]
		[LocalizedCategory("StringContextCategory", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		[HiddenDependency("ScanType", PilotScanType.List, typeof(EqualityDependencyEvaluator), Negated = true)]
		[UserScopedSetting]
		public override int NumberOfPilots
		{
			get
			{
				int num = (int) this["NumberOfPilots"];
				// Reading clamps and writes back: a stored 20 becomes 16 in the settings and 16 is
				// returned. Values below 1 are returned unchanged.
				if (num > MaxPilotsTopNCxScanner)
				{
					this["NumberOfPilots"] = (object) MaxPilotsTopNCxScanner;
				}
				return (int) this["NumberOfPilots"];
			}
			set
			{
				// The setter stores any value, such as 30; the next read turns it into 16.
				this["NumberOfPilots"] = (object) value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public override int MaxNumberOfPilots
		{
			get
			{
				// Fixed at 16 for this variant, whatever the base class supplies.
				return MaxPilotsTopNCxScanner;
			}
		}

		/// <summary>
		/// Deserialization constructor; the base chain supplies a new helper.
		/// </summary>
		protected CpichScanCXSettings(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override ScanBaseSettings OnCreateScanSet(Guid identity)
		{
			// Copies the variant and helper into a new set with the given identity.
			return (ScanBaseSettings) new CpichScanCXSettings(identity, this.SettingsHelper);
		}
	}
}
