/*
 * Supplies CPICH scan settings for one scanner model on top of CpichScanSettingsBase. The display
 * name and description come from resources, and OnValidate turns missing WCDMA device options into
 * validation results. Validation asks SettingsHelper which protocol options the device has and
 * compares them with the SystemInformation and MeasurementMode choices. OnCreateScanSet builds a
 * new instance of the same class with a new identity and the same helper, and the protected
 * constructor rebuilds an instance from serialized data.
 */
using NORRIRA.Equipment.PCTEL.Application.Option;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Services.Scan.Enums;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class CpichScanEXFlexSettings : CpichScanSettingsBase
    {
        public CpichScanEXFlexSettings()
        {
        }

        /// <summary>
        /// OnCreateScanSet calls this constructor with this instance's SettingsHelper, so every
        /// copy asks the same helper for device options.
        /// </summary>
        public CpichScanEXFlexSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELEXFlexDisplayName;
            }
        }

        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELEXFlexDescription;
            }
        }

        /// <summary>
        /// Returns an empty result set when PerformValidation is false; otherwise it adds at most
        /// two results. Example: SystemInformation on, MeasurementMode HighDynamic, and a device
        /// lacking both BchDecoding and ExtendedBchDecodingDynamicRange gives two results, one
        /// keyed SystemInformation and one keyed MeasurementMode.
        /// </summary>
        public override ValidationResults OnValidate()
        {
            ValidationResults ValidationResults = new ValidationResults();

            if (PerformValidation)
            {
                base.ValidationAllowed = false;

                if (SystemInformation)
                {
                    if (!SettingsHelper.HasWcdmaCapability(WcdmaProtocolOption.BchDecoding))
                    {
                        ValidationResults.AddResult(new ValidationResult(Resources.StringValidationBchDecoding, this, "SystemInformation", string.Empty, null));
                    }

                    // With system information on, high dynamic mode needs the extended BCH
                    // decoding range option. The plain ExtendedDynamicRange check in the else
                    // branch applies only when system information is off, so a single call never
                    // reports both range messages.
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
            }

            return ValidationResults;
        }

        /// <summary>
        /// Deserialization constructor; restoring state is left entirely to the base.
        /// </summary>
        protected CpichScanEXFlexSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The copy is the same model, so its model-specific validation and resource text match the
        /// source.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new CpichScanEXFlexSettings(identity, SettingsHelper);
        }
    }
}
