/*
 * Maps each scanner model and service identity to a concrete settings type, and builds instances
 * of that type on request. A single shared instance, created once when the class is first used,
 * fills a two-level table in its constructor from one static initializer per model. CreateSetting
 * looks up the model, then the service, creates the mapped type by reflection and hands it the
 * caller's option codes. The table is written only in the constructor and only read afterwards.
 */
namespace NORRIRA.Equipment.PCTEL.Settings
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Equipment.PCTEL.Application.Option;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.IdentityRepository;

    internal sealed class SettingsFactory
    {
        /// <summary>
        /// A static readonly initializer runs once during type initialization, so the constructor
        /// and every Initialize method have run before Instance first returns. An exception there,
        /// such as a repeated key passed to Add, surfaces as a TypeInitializationException.
        /// </summary>
        private static readonly SettingsFactory OneAndOnlyInstance = new SettingsFactory();

        /// <summary>
        /// The outer key is the scanner model and the inner key is the service. The value is a
        /// Type, not an instance, so each CreateSetting call yields a new object rather than a
        /// shared one.
        /// </summary>
        private readonly Dictionary<PctelIdentifier, Dictionary<ServiceIdentity, Type>> settings;
        
        // Written (it stood nowhere, and the table was never filled): one table per scanner model, from the
        // Initialize methods below.
        private SettingsFactory()
        {
            settings = new Dictionary<PctelIdentifier, Dictionary<ServiceIdentity, Type>>
            {
                { PctelIdentifier.MX, InitializeMXSettings() },
                { PctelIdentifier.EX, InitializeEXSettings() },
                { PctelIdentifier.LX, InitializeLXSettings() },
                { PctelIdentifier.Pct, InitializePctSettings() },
                { PctelIdentifier.CX, InitializeCXSettings() },
                { PctelIdentifier.EXFlex, InitializeEXFlexSettings() },
                { PctelIdentifier.IBFlex, InitializeIBFlexSettings() }
            };
        }

        public static SettingsFactory Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Returns default(TSetting), which is null for a reference type, when either lookup
        /// misses. Callers must check the result, because an unsupported model and service pair is
        /// not treated as an error here.
        /// </summary>
        public TSetting CreateSetting<TSetting>(ServiceIdentity identity, PctelIdentifier pctelIdentifier, IEnumerable<OptionCode> options)
            where TSetting : ISettings
        {
            if (!settings.TryGetValue(pctelIdentifier, out Dictionary<ServiceIdentity, Type> settingsDictionary))
            {
                return default(TSetting);
            }

            // For example, PilotScan on MX misses here because the MX table has no PilotScan
            // entry, and default is returned. PilotScan on CX finds PilotScanCXSettings.
            if (!settingsDictionary.TryGetValue(identity, out Type type))
            {
                return default(TSetting);
            }

            // Activator.CreateInstance needs a public parameterless constructor on the mapped
            // type. The cast throws InvalidCastException if that type does not implement TSetting,
            // for example when TSetting names a settings class for a model other than
            // pctelIdentifier.
            var setting = (TSetting)Activator.CreateInstance(type);
            // Options are assigned only after construction, so the settings type's constructor
            // cannot see them.
            setting.SettingsHelper.Options = options;

            return setting;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated service key, so a duplicate entry
        /// in any Initialize method fails at type initialization instead of silently replacing the
        /// earlier type.
        /// </summary>
        private static Dictionary<ServiceIdentity, Type> InitializeMXSettings()
        {
            var settings = new Dictionary<ServiceIdentity, Type>();
            settings.Add(ServiceIdentity.RssiScan, typeof(RssiScanMXSettings));
            settings.Add(ServiceIdentity.PnScan, typeof(PnScanMXSettings));
            settings.Add(ServiceIdentity.SpectrumScan, typeof(SpectrumScanMXSettings));
            settings.Add(ServiceIdentity.CpichScan, typeof(CpichScanMXSettings));
            // On this model the plain SignalScan key yields the enhanced signal-scan settings
            // class.
            settings.Add(ServiceIdentity.SignalScan, typeof(EnhancedSignalScanMXSettings));
            settings.Add(ServiceIdentity.EnhancedPowerScan, typeof(EnhancedPowerScanMXSettings));
            return settings;
        }

        private static Dictionary<ServiceIdentity, Type> InitializeEXSettings()
        {
            var settings = new Dictionary<ServiceIdentity, Type>();
            settings.Add(ServiceIdentity.SignalScan, typeof(SignalScanEXSettings));
            settings.Add(ServiceIdentity.EnhancedPowerScan, typeof(EnhancedPowerScanEXSettings));
            settings.Add(ServiceIdentity.RssiScan, typeof(RssiScanEXSettings));
            settings.Add(ServiceIdentity.NarrowbandInterferenceScan, typeof(NarrowbandInterferenceScanEXSettings));
            settings.Add(ServiceIdentity.PilotScan, typeof(PilotScanEXSettings));
            settings.Add(ServiceIdentity.PnScan, typeof(PnScanEXSettings));
            settings.Add(ServiceIdentity.SpectrumScan, typeof(SpectrumScanEXSettings));
            settings.Add(ServiceIdentity.CpichScan, typeof(CpichScanEXSettings));
            return settings;
        }

        private static Dictionary<ServiceIdentity, Type> InitializeLXSettings()
        {
            // The collection initializer compiles to Add calls, so duplicate keys throw here just
            // as they do in the other methods.
            var settings = new Dictionary<ServiceIdentity, Type>
                {
                    { ServiceIdentity.RssiScan, typeof(RssiScanLXSettings) },
                    { ServiceIdentity.CpichScan, typeof(CpichScanLXSettings) },
                    { ServiceIdentity.PnScan, typeof(PnScanLXSettings) },
                    { ServiceIdentity.SpectrumScan, typeof(SpectrumScanLXSettings) },
                    { ServiceIdentity.NarrowbandInterferenceScan, typeof(NarrowbandInterferenceScanLXSettings) },
                    { ServiceIdentity.CodeDomainScan, typeof(CodeDomainScanLXSettings) }
                };

            return settings;
        }

        /// <summary>
        /// Pct has only three services, so any other service requested for this model makes
        /// CreateSetting return default.
        /// </summary>
        private static Dictionary<ServiceIdentity, Type> InitializePctSettings()
        {
            var settings = new Dictionary<ServiceIdentity, Type>();
            settings.Add(ServiceIdentity.RssiScan, typeof(RssiScanPctSettings));
            settings.Add(ServiceIdentity.CpichScan, typeof(CpichScanPctSettings));
            settings.Add(ServiceIdentity.SpectrumScan, typeof(SpectrumScanPctSettings));

            return settings;
        }

        private static Dictionary<ServiceIdentity, Type> InitializeCXSettings()
        {
            var settings = new Dictionary<ServiceIdentity, Type>();
            settings.Add(ServiceIdentity.RssiScan, typeof(RssiScanCXSettings));
            settings.Add(ServiceIdentity.CpichScan, typeof(CpichScanCXSettings));
            settings.Add(ServiceIdentity.PilotScan, typeof(PilotScanCXSettings));
            settings.Add(ServiceIdentity.SpectrumScan, typeof(SpectrumScanCXSettings));
            return settings;
        }

        private static Dictionary<ServiceIdentity, Type> InitializeEXFlexSettings()
        {
            var settings = new Dictionary<ServiceIdentity, Type>();
            settings.Add(ServiceIdentity.SignalScan, typeof(SignalScanEXFlexSettings));
            settings.Add(ServiceIdentity.EnhancedPowerScan, typeof(EnhancedPowerScanEXFlexSettings));
            settings.Add(ServiceIdentity.RssiScan, typeof(RssiScanEXFlexSettings));
            settings.Add(ServiceIdentity.PnScan, typeof(PnScanEXFlexSettings));
            settings.Add(ServiceIdentity.SpectrumScan, typeof(SpectrumScanEXFlexSettings));
            settings.Add(ServiceIdentity.PilotScan, typeof(PilotScanEXFlexSettings));
            settings.Add(ServiceIdentity.CpichScan, typeof(CpichScanEXFlexSettings));
            settings.Add(ServiceIdentity.NarrowbandInterferenceScan, typeof(NarrowbandInterferenceScanEXSettings));
            return settings;
        }

        /// <summary>
        /// IBFlex has no PilotScan or NarrowbandInterferenceScan entry, so CreateSetting returns
        /// default for those services on this model.
        /// </summary>
        private static Dictionary<ServiceIdentity, Type> InitializeIBFlexSettings()
        {
            var settings = new Dictionary<ServiceIdentity, Type>();
            // As on MX, the plain SignalScan key maps to an enhanced signal-scan settings class.
            settings.Add(ServiceIdentity.SignalScan, typeof(EnhancedSignalScanIBFlexSettings));
            settings.Add(ServiceIdentity.EnhancedPowerScan, typeof(EnhancedPowerScanIBFlexSettings));
            settings.Add(ServiceIdentity.CpichScan, typeof(CpichScanIBFlexSettings));
            settings.Add(ServiceIdentity.SpectrumScan, typeof(SpectrumScanIBFlexSettings));
            settings.Add(ServiceIdentity.PnScan, typeof(PnScanIBFlexSettings));
            settings.Add(ServiceIdentity.RssiScan, typeof(RssiScanIBFlexSettings));
            return settings;
        }
    }
}
