/*
 * Defines three serializable scanner settings classes: one pilot scan set and two PN scan sets.
 * Each takes its display name and description from resources, and each creates new sets of its own
 * type that share this instance's SettingsHelper. The two PN classes share the same validation. It
 * runs only when SettingsHelper.Options is non-null and checks the selected protocol and modes
 * against capability options. They also share a WindowSearchEX view of the base WindowSearch value
 * and a PilotWindowLength stored in the settings indexer and limited to 1–64.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using NORRIRA.Configuration;
using NORRIRA.Common.LANSARO;
using NORRIRA.Services.Scan;
using NORRIRA.Services.Scan.Enums;
using NORRIRA.Services.Settings;

using NORRIRA.Equipment.Frames.PCTEL;

using NORRIRA.Equipment.Framework;


namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    #region PilotScanEXSettings

    /// <summary>
    /// Pilot scan settings that reuse the EX display text shared with PnScanEXSettings and report
    /// system information capability.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PilotScanEXSettings : PilotScanSettingsBase
    {
        /// <summary>
        /// Takes no identity or helper, unlike the constructor below.
        /// </summary>
        public PilotScanEXSettings() { }

        /// <summary>
        /// The helper passed here is the one OnCreateScanSet hands to every set it creates.
        /// </summary>
        public PilotScanEXSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        public override string SettingsDisplayName
        {
            get { return Resources.StringPCTELEXDisplayName; }
        }

        public override string SettingsDescription
        {
            get { return Resources.StringPCTELEXDescription; }
        }

        /// <summary>
        /// Always true and hidden from the property grid, so users cannot see or change it.
        /// </summary>
        [Browsable(false)]
        public override bool SystemInformationCapability
        {
            get { return true; }
        }

        /// <summary>
        /// Deserialization constructor; restoring state is left entirely to the base class.
        /// </summary>
        protected PilotScanEXSettings(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// The new set gets the caller's identity but this instance's SettingsHelper, so it sees
        /// the same capability options.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new PilotScanEXSettings(identity, SettingsHelper);
        }

    }

    #endregion

    #region PnScanEXFlexSettings

    /// <summary>
    /// PN scan settings with their own "EXFlex" display resources; validation and properties match
    /// PnScanEXSettings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PnScanEXFlexSettings : PnScanSettingsBase
    {
        public PnScanEXFlexSettings() { }

        public PnScanEXFlexSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        public override string SettingsDisplayName
        {
            get { return Resources.StringPCTELEXFlexDisplayName; }
        }

        public override string SettingsDescription
        {
            get { return Resources.StringPCTELEXFlexDescription; }
        }

        /// <summary>
        /// Three independent checks each add at most one result, so at most three messages come
        /// back. For example: EvDo not selected, HighDynamic, CDMA2000 not selected, no Is95
        /// ExtendedDynamicRange and TimingMode DoesNotSupport gives exactly one message, the
        /// CdmaOne measurement mode one.
        /// </summary>
        public override ValidationResults OnValidate()
        {
            ValidationResults results = new ValidationResults();

            // With no options loaded, no capability can be checked and the empty result is
            // returned, which counts as valid.
            if (SettingsHelper.Options != null)
            {
                if (!IsEvDoSelected)
                {
                    if (SettingsHelper.HasIs95Capability(NORRIRA.Equipment.PCTEL.Application.Option.Is95ProtocolOption.ExtendedDynamicRange) ||
                        SettingsHelper.HasIs2000Capability(NORRIRA.Equipment.PCTEL.Application.Option.Is2000ProtocolOption.ExtendedDynamicRange))
                    {
                        // The limit applies only when either protocol has ExtendedDynamicRange; 5
                        // taps then gives one message, while 4 passes.
                        if (CorrelationTaps > 4)
                        {
                            results.AddResult(new ValidationResult(Resources.StringValidationDynamicRangeCorrelationTaps, this, string.Empty, string.Empty, null));
                        }
                    }
                }

                // The branches are tried in order and only the first match adds a message. The
                // last branch is tested whenever the first two conditions are false, including
                // when EvDo is selected and the Is856 capability is present.
                if (MeasurementMode == MeasurementMode.HighDynamic)
                {
                    //validating EV-DO pilot scanning mode conditions
                    if (IsEvDoSelected && !SettingsHelper.HasIs856Capability(NORRIRA.Equipment.PCTEL.Application.Option.Is856ProtocolOption.Is856))
                    {
                        results.AddResult(new ValidationResult(Resources.StringValidationEvDoMeasurementMode, this, string.Empty, string.Empty, null));
                    }
                    else if (IsCDMA2000Selected && !SettingsHelper.HasIs2000Capability(NORRIRA.Equipment.PCTEL.Application.Option.Is2000ProtocolOption.ExtendedDynamicRange))
                    {
                        results.AddResult(new ValidationResult(Resources.StringValidationCdma2000MeasurementMode, this, string.Empty, string.Empty, null));
                    }
                    else if (!SettingsHelper.HasIs95Capability(NORRIRA.Equipment.PCTEL.Application.Option.Is95ProtocolOption.ExtendedDynamicRange))
                    {
                        results.AddResult(new ValidationResult(Resources.StringValidationCdmaOneMeasurementMode, this, string.Empty, string.Empty, null));
                    }
                }

                // Any timing mode other than DoesNotSupport needs the SyncCHTiming option. The
                // second branch is tested whenever the first condition is false, and only when
                // EvDo is not selected.
                if (IsCDMA2000Selected && TimingMode != TimingMode.DoesNotSupport &&
                    !SettingsHelper.HasIs2000Capability(NORRIRA.Equipment.PCTEL.Application.Option.Is2000ProtocolOption.SyncCHTiming))
                {
                    results.AddResult(new ValidationResult(Resources.StringValidationCdma2000TimingMode, this, string.Empty, string.Empty, null));
                }
                else if (!IsEvDoSelected && TimingMode != TimingMode.DoesNotSupport &&
                    !SettingsHelper.HasIs95Capability(NORRIRA.Equipment.PCTEL.Application.Option.Is95ProtocolOption.SyncCHTiming))
                {
                    results.AddResult(new ValidationResult(Resources.StringValidationCdmaOneTimingMode, this, string.Empty, string.Empty, null));
                }

            } //   if (SettingsHelper.Options != null)

            // An empty collection means the settings passed.
            return results;
        }

        /// <summary>
        /// Keeps measurement mode visible, since OnValidate depends on MeasurementMode.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool IsMeasurementModeHidden
        {
            get { return false; }
        }

        /// <summary>
        /// Shows the base WindowSearch value as a WindowSearchEX by casting. This works only while
        /// the two enums keep matching underlying values.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LocalizedDisplayName("StringSearchWindowSizeDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringSearchWindowSizeDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public WindowSearchEX WindowSearchEX
        {
            // Reading the value can change it: a stored Dynamic is written back as Medium before
            // the cast. So just showing the property in a grid changes the saved setting.
            get
            {
                //neutralize Dynamic Range drawback
                if (base.WindowSearch == WindowSearch.Dynamic)
                {
                    base.WindowSearch = WindowSearch.Medium;
                }
                return (WindowSearchEX)base.WindowSearch;
            }
            set
            {
                // Cast without a range check; any WindowSearchEX value is stored as the
                // WindowSearch with the same number.
                base.WindowSearch = (WindowSearch)value;
            }
        }

        /// <summary>
        /// Enterprise Library validation limits the length to 1 through 64 inclusive; for example,
        /// 0 or 65 yields the resource message. The value is user scoped.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LocalizedDescription("StringPilotWindowLengthDescription", typeof(Properties.Resources))]
        [RangeValidator(1, RangeBoundaryType.Inclusive, 64, RangeBoundaryType.Inclusive,
            MessageTemplateResourceName = "StringSearchWindowSizeValidation", MessageTemplateResourceType = typeof(Properties.Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("StringPilotWindowLengthDisplayName", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        public override int PilotWindowLength
        {
            // Unboxing cast; if the stored value is not an int, the read throws.
            get { return (int)this[PilotWindowLengthKey]; }
            set { this[PilotWindowLengthKey] = value; }
        }

        protected PnScanEXFlexSettings(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Same factory pattern as PilotScanEXSettings, passing this instance's helper on.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new PnScanEXFlexSettings(identity, SettingsHelper);
        }

    }

    #endregion

    #region PnScanEXSettings

    /// <summary>
    /// PN scan settings that share the EX display resources with PilotScanEXSettings. Their rules
    /// match PnScanEXFlexSettings, so a change to one must be mirrored in the other.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PnScanEXSettings : PnScanSettingsBase
    {
        public PnScanEXSettings() { }

        public PnScanEXSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        public override string SettingsDisplayName
        {
            get { return Resources.StringPCTELEXDisplayName; }
        }

        public override string SettingsDescription
        {
            get { return Resources.StringPCTELEXDescription; }
        }

        /// <summary>
        /// Same three checks, in the same order, as PnScanEXFlexSettings.OnValidate; returns an
        /// empty result when Options is null.
        /// </summary>
        public override ValidationResults OnValidate()
        {
            ValidationResults results = new ValidationResults();

            if (SettingsHelper.Options != null)
            {
                if (!IsEvDoSelected)
                {
                    if (SettingsHelper.HasIs95Capability(NORRIRA.Equipment.PCTEL.Application.Option.Is95ProtocolOption.ExtendedDynamicRange) ||
                        SettingsHelper.HasIs2000Capability(NORRIRA.Equipment.PCTEL.Application.Option.Is2000ProtocolOption.ExtendedDynamicRange))
                    {
                        // More than 4 correlation taps are rejected only when an
                        // ExtendedDynamicRange option is present.
                        if (CorrelationTaps > 4)
                        {
                            results.AddResult(new ValidationResult(Resources.StringValidationDynamicRangeCorrelationTaps, this, string.Empty, string.Empty, null));
                        }
                    }
                }

                // Only the first failing branch adds a message; later branches run only when
                // earlier conditions are false.
                if (MeasurementMode == MeasurementMode.HighDynamic)
                {
                    //validating EV-DO pilot scanning mode conditions
                    if (IsEvDoSelected && !SettingsHelper.HasIs856Capability(NORRIRA.Equipment.PCTEL.Application.Option.Is856ProtocolOption.Is856))
                    {
                        results.AddResult(new ValidationResult(Resources.StringValidationEvDoMeasurementMode, this, string.Empty, string.Empty, null));
                    }
                    else if (IsCDMA2000Selected && !SettingsHelper.HasIs2000Capability(NORRIRA.Equipment.PCTEL.Application.Option.Is2000ProtocolOption.ExtendedDynamicRange))
                    {
                        results.AddResult(new ValidationResult(Resources.StringValidationCdma2000MeasurementMode, this, string.Empty, string.Empty, null));
                    }
                    else if (!SettingsHelper.HasIs95Capability(NORRIRA.Equipment.PCTEL.Application.Option.Is95ProtocolOption.ExtendedDynamicRange))
                    {
                        results.AddResult(new ValidationResult(Resources.StringValidationCdmaOneMeasurementMode, this, string.Empty, string.Empty, null));
                    }
                }

                // A CDMA2000 timing failure takes precedence; the Is95 check is reached only when
                // that first condition is false.
                if (IsCDMA2000Selected && TimingMode != TimingMode.DoesNotSupport &&
                    !SettingsHelper.HasIs2000Capability(NORRIRA.Equipment.PCTEL.Application.Option.Is2000ProtocolOption.SyncCHTiming))
                {
                    results.AddResult(new ValidationResult(Resources.StringValidationCdma2000TimingMode, this, string.Empty, string.Empty, null));
                }
                else if (!IsEvDoSelected && TimingMode != TimingMode.DoesNotSupport &&
                    !SettingsHelper.HasIs95Capability(NORRIRA.Equipment.PCTEL.Application.Option.Is95ProtocolOption.SyncCHTiming))
                {
                    results.AddResult(new ValidationResult(Resources.StringValidationCdmaOneTimingMode, this, string.Empty, string.Empty, null));
                }

            } // if (SettingsHelper.Options != null)

            return results;
        }

        /// <summary>
        /// Measurement mode stays visible because validation depends on it.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool IsMeasurementModeHidden
        {
            get { return false; }
        }

        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LocalizedDisplayName("StringSearchWindowSizeDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringSearchWindowSizeDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public WindowSearchEX WindowSearchEX
        {
            // A stored Dynamic is rewritten to Medium on read, so the getter has a side effect on
            // the persisted setting.
            get
            {
                //neutralize Dynamic Range drawback
                if (base.WindowSearch == WindowSearch.Dynamic)
                {
                    base.WindowSearch = WindowSearch.Medium;
                }
                return (WindowSearchEX)base.WindowSearch;
            }
            set
            {
                // The enum value is cast straight to WindowSearch with no check.
                base.WindowSearch = (WindowSearch)value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [LocalizedDescription("StringPilotWindowLengthDescription", typeof(Properties.Resources))]
        [RangeValidator(1, RangeBoundaryType.Inclusive, 64, RangeBoundaryType.Inclusive,
            MessageTemplateResourceName = "StringSearchWindowSizeValidation", MessageTemplateResourceType = typeof(Properties.Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("StringPilotWindowLengthDisplayName", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        public override int PilotWindowLength
        {
            // Uses the base class key explicitly; the range 1–64 comes from the RangeValidator
            // above, not from this accessor.
            get { return (int)this[PnScanSettingsBase.PilotWindowLengthKey]; }
            set { this[PnScanSettingsBase.PilotWindowLengthKey] = value; }
        }

        protected PnScanEXSettings(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Creates a PnScanEXSettings with the given identity and this instance's SettingsHelper.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new PnScanEXSettings(identity, SettingsHelper);
        }

    }

    #endregion
}
