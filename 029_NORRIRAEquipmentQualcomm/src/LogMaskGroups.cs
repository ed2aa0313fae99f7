// The log mask groups the product configurations (LogMaskFactory, Msm8960Ims, ProductConfigurator.Msm8960,
// OdmMsm8960Dpl) and LogMaskSettingsMsm8960LogMask1ImsGeneric name, which stood nowhere; written in the style of
// LogMaskSettingsMsm8960LogMask1Dpl. Their bases and licences are guesses (marked).
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.Serialization;
    using NORRIRA.Configuration;
    using NORRIRA.Configuration.Settings;
    using NORRIRA.Domain.License;
    using NORRIRA.IdentityRepository;

    /// <summary>The MSM8960 log mask 1 group an IMS phone shows (nested in LogMaskSettingsMsm8960LogMask1ImsGeneric); guess: the MSM6800 items.</summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [RadioTechnologyLicense(RadioTechnology.MSM8960_LogMask1)]
    public class LogMaskSettingsMsm8960LogMask1Ims : LogMaskSettingsMsm6800LogMask1
    {
        public LogMaskSettingsMsm8960LogMask1Ims()
        {
        }

        public LogMaskSettingsMsm8960LogMask1Ims(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        public override string ToString()
        {
            return string.Empty;
        }

        protected LogMaskSettingsMsm8960LogMask1Ims(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>The MSM8960 IMS group of a CDMA phone (Msm8960Ims product); guess: the same items.</summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [RadioTechnologyLicense(RadioTechnology.MSM8960_LogMask1)]
    public class LogMaskSettingsMsm8960LogMask1ImsCdma : LogMaskSettingsMsm8960LogMask1Ims
    {
        public LogMaskSettingsMsm8960LogMask1ImsCdma()
        {
        }

        public LogMaskSettingsMsm8960LogMask1ImsCdma(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        public override string ToString()
        {
            return string.Empty;
        }

        protected LogMaskSettingsMsm8960LogMask1ImsCdma(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>The generic log mask 1 group of the DPL products, next to LogMaskSettingsMsm8960LogMask1Dpl.</summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [RadioTechnologyLicense(RadioTechnology.LTE)]
    public class LogMaskSettingsLogMask1GenericDpl : LogMaskSettingsLogMask1Generic
    {
        public LogMaskSettingsLogMask1GenericDpl()
        {
        }

        public LogMaskSettingsLogMask1GenericDpl(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        public override string ToString()
        {
            return string.Empty;
        }

        protected LogMaskSettingsLogMask1GenericDpl(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>The log mask D group (log equipment 0xD) of the MSM8960 products; no items of its own are known.</summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [RadioTechnologyLicense(RadioTechnology.LTE)]
    public class LogMaskSettingsLogMaskD : LogMaskSettingsBase
    {
        public LogMaskSettingsLogMaskD()
        {
        }

        public LogMaskSettingsLogMaskD(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        public override string ToString()
        {
            return string.Empty;
        }

        protected LogMaskSettingsLogMaskD(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
