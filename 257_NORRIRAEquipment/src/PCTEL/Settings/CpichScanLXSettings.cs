/*
 * Adapts the CPICH scan settings for a model whose measurement mode is always hidden and whose
 * scan type and system information depend on device capabilities. OnValidate checks only BCH
 * decoding, since no measurement mode choice is offered. IsScanTypeReadOnly and the
 * SystemInformation getter both read capability flags: the first forces the scan type to
 * multipilot when TopN is unavailable, and the second reports false when system information is
 * unsupported. OnCreateScanSet and the serialization constructor produce new instances of the same
 * model.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using NORRIRA.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Option;
using System.Runtime.Serialization;
using NORRIRA.Services.Scan.Enums;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class CpichScanLXSettings : CpichScanSettingsBase
    {
        public CpichScanLXSettings()
        {
        }

        public CpichScanLXSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELLXDisplayName;
            }
        }

        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELLXDescription;
            }
        }

        /// <summary>
        /// Adds at most one result, keyed SystemInformation, when system information reads true and
        /// the device lacks BchDecoding. The SystemInformation getter returns false without the
        /// capability, so devices without system information support never get this result.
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
            }

            return ValidationResults;
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool IsScanTypeReadOnly
        {
            // Reading this property has a side effect: with TopNCapability false it writes
            // Multipilots into ScanType on every read and reports read-only. With TopNCapability
            // true it returns false and leaves ScanType as the user set it.
            get
            {
                bool isScanTypeReadOnly = false;

                if (!TopNCapability)
                {
                    ScanType = PilotScanType.Multipilots;
                    isScanTypeReadOnly = true;
                }

                return isScanTypeReadOnly;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool IsMeasurementModeHidden
        {
            get
            {
                // Always hidden for this model, which is why OnValidate has no measurement mode
                // checks.
                return true;
            }
        }

        [UserScopedSetting, RefreshProperties(RefreshProperties.All), HiddenDependency("SystemInformationCapability", false, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringSystemInformationDisplayName", typeof(Resources))]
        [LocalizedDescription("StringSystemInformationDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(false)]
        public override bool SystemInformation
        {
            // Returns the stored value only when SystemInformationCapability is true; otherwise
            // the result is false whatever is stored. Example: a stored true on a device without
            // the capability reads false, and it reads true again if the capability becomes
            // available.
            get 
            {
                bool systemInformation = false;

                if (SystemInformationCapability)
                {
                    systemInformation = (bool)this["SystemInformation"];
                }

                return systemInformation;
            }

            // Stores the value whatever the capability, so a value set while the capability is
            // missing is kept and only masked by the getter.
            set 
            {
                this["SystemInformation"] = value; 
            }
        }

        protected CpichScanLXSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new CpichScanLXSettings(identity, SettingsHelper);
        }
    }
}
