/*
 * Exposes process-wide application facts taken from the EMP configuration section, which the
 * static constructor loads once before any static member is first used. RunningApplication turns
 * the Tpv flag into one of two application kinds, and the other static flags pass configuration
 * values through unchanged. The single instance hands out settings objects.
 */
namespace NORRIRA.Equipment.EMP
{
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.EMP.Configuration;
    using NORRIRA.Equipment.EMP.Settings;

    public sealed class ApplicationInfo : ISettingsConfigurable<PersistentSettingsBase>
    {
        internal enum NorriraApplication
        {
            InvestigationDC,
            PhoneVerification
        }

        private static readonly ApplicationInfo instance;

        private static readonly EmpConfigurationSection empConfigurationSection;

        public PersistentSettingsBase Settings
        {
            get
            {
                // A new ApplicationSettings is built on every read, so two reads never return the
                // same object.
                return new ApplicationSettings();
            }
        }

        public static ApplicationInfo Instance
        {
            get
            {
                return instance;
            }
        }

        public ApplicationSettings ApplicationSettings
        {
            get
            {
                return new ApplicationSettings();
            }
        }

        internal static NorriraApplication RunningApplication
        {
            get
            {
                // Defaults to InvestigationDC; only a true Tpv flag selects PhoneVerification.
                NorriraApplication result = NorriraApplication.InvestigationDC;
                if (EmpConfigurationSection.Tpv)
                {
                    result = NorriraApplication.PhoneVerification;
                }
                return result;
            }
        }

        internal static bool IsTpvWithDtp
        {
            get
            {
                return EmpConfigurationSection.Dtp;
            }
        }

        internal static bool UseNativeSerialPort
        {
            get
            {
                return EmpConfigurationSection.UseNativeSerialPort;
            }
        }

        internal static EmpConfigurationSection EmpConfigurationSection
        {
            get
            {
                return empConfigurationSection;
            }
        }

        static ApplicationInfo()
        {
            instance = new ApplicationInfo();
            // Loaded once here; every static flag above reads this one section.
            empConfigurationSection = EmpConfigurationSection.CreateConfigurationSection();
        }
    }
}
