namespace NORRIRA.Equipment.RohdeSchwarz.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Globalization;
    using System.Runtime.Serialization;
    using System.Security;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma;
    using NORRIRA.Services.Settings;
    using Resources = NORRIRA.Equipment.RohdeSchwarz.Properties.Resources;

    /// <summary>
    /// The CPICH scan settings of the TSMW: what the WCDMA scan settings and the start frame of the CPICH scan read
    /// (measurement mode and rate, system information, its interval and threshold). The ranges are those the
    /// validation texts give.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class CpichScanTSMWSettings : CpichScanSettings
    {
        private const int MinSystemInformationInterval = 1;
        private const int MaxSystemInformationInterval = 86400;
        private const double MinSystemInformationThreshold = 0;
        private const double MaxSystemInformationThreshold = 10;

        public CpichScanTSMWSettings()
        {
        }

        public CpichScanTSMWSettings(Guid identity)
            : base(identity)
        {
        }

        protected CpichScanTSMWSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        [UserScopedSetting]
        [DefaultSettingValue("HighSpeed")]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("MeasurementModeDisplayName", typeof(Resources))]
        [LocalizedDescription("MeasurementModeDescription", typeof(Resources))]
        public MeasurementMode MeasurementMode
        {
            get { return (MeasurementMode)this["MeasurementMode"]; }
            set { this["MeasurementMode"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1")]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("CpichMeasurementRateDisplayName", typeof(Resources))]
        [LocalizedDescription("CpichMeasurementRateDescription", typeof(Resources))]
        public int MeasurementRate
        {
            get { return (int)this["MeasurementRate"]; }
            set { this["MeasurementRate"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("SystemInformationDisplayName", typeof(Resources))]
        [LocalizedDescription("SystemInformationDescription", typeof(Resources))]
        public bool SystemInformation
        {
            get { return (bool)this["SystemInformation"]; }
            set { this["SystemInformation"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("60")]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("SystemInformationIntervalDisplayName", typeof(Resources))]
        [LocalizedDescription("SystemInformationIntervalDescription", typeof(Resources))]
        public int SystemInformationInterval
        {
            get { return (int)this["SystemInformationInterval"]; }
            set { this["SystemInformationInterval"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("3")]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("SystemInformationThresholdDisplayName", typeof(Resources))]
        [LocalizedDescription("SystemInformationThresholdDescription", typeof(Resources))]
        public double SystemInformationThreshold
        {
            get { return (double)this["SystemInformationThreshold"]; }
            set { this["SystemInformationThreshold"] = value; }
        }

        public override string SettingsDisplayName
        {
            get { return Resources.StringRohdeSchwarzDisplayName; }
        }

        public override string SettingsDescription
        {
            get { return Resources.StringRohdeSchwarzScanDescription; }
        }

        public override ValidationResults OnValidate()
        {
            var results = new ValidationResults();

            if (this.SystemInformationInterval < MinSystemInformationInterval || this.SystemInformationInterval > MaxSystemInformationInterval)
            {
                results.AddResult(new ValidationResult(Resources.SystemInformationIntervalValidation, this, "SystemInformationInterval", null, null));
            }

            if (this.SystemInformationThreshold < MinSystemInformationThreshold || this.SystemInformationThreshold > MaxSystemInformationThreshold)
            {
                results.AddResult(new ValidationResult(Resources.SystemInformationThresholdValidation, this, "SystemInformationThreshold", null, null));
            }

            return results;
        }

        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new CpichScanTSMWSettings(identity);
        }
    }

    /// <summary>
    /// The names of the settings properties that the validation results name.
    /// </summary>
    internal static class Constants
    {
        internal const string MeasurementRateDataMember = "MeasurementRate";
        internal const string StartFrequencyDataMember = "StartFrequency";
    }

    /// <summary>
    /// Makes the settings of a service of the R&amp;S scanner.
    /// </summary>
    internal sealed class SettingsFactory
    {
        private static readonly SettingsFactory OneAndOnlyInstance = new SettingsFactory();

        private SettingsFactory()
        {
        }

        public static SettingsFactory Instance
        {
            get { return OneAndOnlyInstance; }
        }

        public TSettings CreateSetting<TSettings>(NORRIRA.IdentityRepository.ServiceIdentity identity, Products.IProduct product)
        {
            switch (identity)
            {
                case NORRIRA.IdentityRepository.ServiceIdentity.CpichScan:
                    return (TSettings)(object)new CpichScanTSMWSettings();
                case NORRIRA.IdentityRepository.ServiceIdentity.RssiScan:
                    return (TSettings)(object)new RssiScanTSMWSettings();
                case NORRIRA.IdentityRepository.ServiceIdentity.SignalScan:
                    return (TSettings)(object)new SignalScanTSMWSettings();
                case NORRIRA.IdentityRepository.ServiceIdentity.SpectrumScan:
                    return (TSettings)(object)new SpectrumScanTSMWSettings();
                default:
                    return default(TSettings);
            }
        }
    }
}
