/*
 * Specialises the CPICH scan settings for a scanner whose TopN pilot count is capped at eight and
 * whose measurement mode is hidden. NumberOfPilots clamps the stored value to that cap on read,
 * and MaxNumberOfPilots reports the cap. SelectedDataModes ignores the base selection and always
 * requests aggregate Ec/Io and delay spread, adding SIR only when IsSIRReadOnly is false and SIR
 * is set. IsSIRReadOnly combines scan type, data mode and the device's SIR option, and OnValidate
 * checks only BCH decoding.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Option;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Services.Settings;
using NORRIRA.Services.Scan.Enums;

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class CpichScanPctSettings : CpichScanSettingsBase
    {
        /// <summary>
        /// Cap on the pilot count. The NumberOfPilots getter uses the literal 8 for the same limit,
        /// so the two must change together.
        /// </summary>
        private const int MaxPilotsTopNPctScanner = 8;

        public CpichScanPctSettings()
        {
        }

        public CpichScanPctSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELPctDisplayName;
            }
        }

        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELPctDescription;
            }
        }

        /// <summary>
        /// Adds a single result keyed SystemInformation when system information is on but the
        /// device lacks BchDecoding; no other setting is checked here.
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

        /// <summary>
        /// The range attribute names MaxNumberOfPilots as its upper bound, and that property
        /// returns 8 for this model.
        /// </summary>
        [UserScopedSetting]
        [HiddenDependency("ScanType", PilotScanType.Peak, typeof(EqualityDependencyEvaluator), Negated = true)]
        [ValidatorComposition(CompositionType.Or, Tag = "1-32", MessageTemplateResourceName = "StringRangeValidation", MessageTemplateResourceType = typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringNumberOfPilotsDisplayName", typeof(Resources))]
        [LocalizedDescription("StringNumberOfPilotsDescription", typeof(Resources))]
        [RangeDependency(1, RangeBoundaryType.Inclusive, "MaxNumberOfPilots", RangeBoundaryType.Inclusive)]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        [DependencyValidator]
        public override int NumberOfPilots
        {
            // A stored value above 8 is written back as 8 before it is returned, so a read also
            // corrects the stored setting. Example: a stored 12 is saved and returned as 8, while
            // a stored 5 is returned unchanged. Values below 1 are not changed here.
            get 
            {
                int noofp = (int) this["NumberOfPilots"];
                if (noofp > 8)
                {
                    this["NumberOfPilots"] = 8;
                }
                return (int)this["NumberOfPilots"]; 
            }
            
            set 
            {
                this["NumberOfPilots"] = value; 
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override int MaxNumberOfPilots
        {
            get
            {
                return MaxPilotsTopNPctScanner;
            }
        }

        [Browsable(false)]
        public override DataModes SelectedDataModes
        {
            get
            {
                // Starts from None rather than base.SelectedDataModes, so no mode the base would
                // select carries over for this model.
                DataModes selectedDataModes = DataModes.None;

                // Common data modes
                selectedDataModes |= DataModes.AggregateEcToIo;
                selectedDataModes |= DataModes.DelaySpread;

                // Optional SIR
                if (!IsSIRReadOnly && SIR)
                {
                    selectedDataModes |= DataModes.SIR;
                }

                return selectedDataModes;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool IsSIRReadOnly
        {
            // Read-only when a non-Peak scan uses a data mode other than OneCode, or when the
            // device lacks the SIR option. Example: a Peak scan on a device with SIR is editable,
            // and a non-Peak scan in OneCode on the same device is also editable.
            get
            {
                bool isSIRReadOnly = false;

                // For Peak mode Scanner forcing the DataMode as '1 Code' and can't change it.
                if (ScanType != PilotScanType.Peak
                    && DataMode != WcdmaPilotDataMode.OneCode)
                {
                    isSIRReadOnly = true;
                }

                if (!SettingsHelper.HasWcdmaCapability(WcdmaProtocolOption.SIR))
                {
                    isSIRReadOnly = true;
                }

                return isSIRReadOnly;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool IsMeasurementModeHidden
        {
            get
            {
                // Always hidden for this model, and OnValidate has no measurement mode checks to
                // match.
                return true;
            }
        }

        protected CpichScanPctSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The copy is this model with a new identity and the same helper, so it keeps the pilot
        /// cap and SIR rules.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new CpichScanPctSettings(identity, SettingsHelper);
        }
    }
}
