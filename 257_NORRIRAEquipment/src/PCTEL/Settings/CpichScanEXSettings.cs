/*
 * Defines CPICH scan settings for a second scanner model, with resource-based name and description
 * and the same WCDMA capability checks as the flex variant. Unlike that variant, the checks run on
 * every call without first testing PerformValidation. OnValidate reads SystemInformation and
 * MeasurementMode, asks SettingsHelper for device options and adds one result per missing option.
 * OnCreateScanSet makes a copy by constructing this class with a new identity and the existing
 * helper.
 */
using System;
using System.Configuration;
using NORRIRA.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Services.Settings;
using NORRIRA.Services.Scan.Enums;

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class CpichScanEXSettings : CpichScanSettingsBase
    {
        // Written: the constructor that 073's module registers the settings with (InjectionConstructor()), as the other models' settings have.
        public CpichScanEXSettings()
        {
        }

        public CpichScanEXSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELEXDisplayName;
            }
        }

        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELEXDescription;
            }
        }

        /// <summary>
        /// Example: SystemInformation off, MeasurementMode HighDynamic and no ExtendedDynamicRange
        /// option gives one result keyed MeasurementMode. With SystemInformation off and any other
        /// mode, the result set is empty.
        /// </summary>
        public override ValidationResults OnValidate()
        {
            ValidationResults ValidationResults = new ValidationResults();

            if (SystemInformation)
            {
                if (!SettingsHelper.HasWcdmaCapability(WcdmaProtocolOption.BchDecoding))
                {
                    ValidationResults.AddResult(new ValidationResult(Resources.StringValidationBchDecoding, this, "SystemInformation", string.Empty, null));
                }

                // Reached only when system information is on, so the range requirement here is the
                // BCH decoding variant rather than ExtendedDynamicRange.
                if (MeasurementMode == NORRIRA.Services.Scan.Enums.MeasurementMode.HighDynamic &&
                    !SettingsHelper.HasWcdmaCapability(WcdmaProtocolOption.ExtendedBchDecodingDynamicRange))
                {
                    ValidationResults.AddResult(new ValidationResult(Resources.StringValidationExtendedBchDecodingDynamicRange, this, "MeasurementMode", string.Empty, null));
                }
            }
            else if (MeasurementMode == NORRIRA.Services.Scan.Enums.MeasurementMode.HighDynamic &&
                     !SettingsHelper.HasWcdmaCapability(WcdmaProtocolOption.ExtendedDynamicRange))
            {
                ValidationResults.AddResult(new ValidationResult(Resources.StringValidationExtendedDynamicRange, this, "MeasurementMode", string.Empty, null));
            }

            return ValidationResults;
        }

        /// <summary>
        /// The copy keeps this model's type and helper, so it validates against the same device
        /// options.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new CpichScanEXSettings(identity, SettingsHelper);
        }
    }
}
