/*
 * Maps a Garterio device identity and a scan service to a concrete settings type, and builds
 * instances of that type on request through one shared instance. The lookup table is built once
 * and holds only the NT205X entry. CreateSetting looks up the device first and then the service,
 * and gives the new object the caller's module types.
 */
namespace NORRIRA.Equipment.Garterio.Settings
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.IdentityRepository;

    internal sealed class SettingsFactory
    {
        /// <summary>
        /// Built by the static initializer, so the table exists before Instance is first read.
        /// </summary>
        private static readonly SettingsFactory OneAndOnlyInstance = new SettingsFactory();

        private readonly Dictionary<Identity, Dictionary<ServiceIdentity, Type>> settings;

        private SettingsFactory()
        {
            // Only NT205X is registered, so any other device identity makes CreateSetting return
            // default(TSetting).
            this.settings = new Dictionary<Identity, Dictionary<ServiceIdentity, Type>>()
                                {
                                    {
                                        Garterio.NT205X
                                        , InitializeNTSettings()
                                    }
                                };
        }

        public static SettingsFactory Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        } // Instance

        private static Dictionary<ServiceIdentity, Type> InitializeNTSettings()
        {
            Dictionary<ServiceIdentity, Type> result =
                new Dictionary<ServiceIdentity, Type>();
            // Dictionary.Add throws on a repeated key, so each service may be listed once per
            // device.
            result.Add(ServiceIdentity.RssiScan, typeof(RssiScanNTSettings));
            result.Add(ServiceIdentity.SpectrumScan, typeof(SpectrumScanNTSettings));
            result.Add(ServiceIdentity.SignalScan, typeof(SignalScanNTSettings));
            return result;
        }

        public TSetting CreateSetting<TSetting>(
            ServiceIdentity identity
            , Identity garterioIdentity
            , System.Collections.Generic.IEnumerable<Frames.Garterio.Enums.ModuleType> moduleTypes)
            where TSetting : ISettings
        {
            Dictionary<ServiceIdentity, Type> ids = null;
            if (!this.settings.TryGetValue(garterioIdentity, out ids))
            {
                // Unknown device: default(TSetting), which is null when TSetting is a reference
                // type.
                return default(TSetting);
            }

            Type type = null;
            if (ids.TryGetValue(identity, out type))
            {
                // The mapped type needs a public parameterless constructor, and the cast throws
                // InvalidCastException if that type is not a TSetting.
                var settings = (TSetting)Activator.CreateInstance(type);
                // This relies on the parameterless constructor having set a SettingsHelper, as
                // SpectrumScanSettingsBase's does; the module types given here replace whatever
                // the helper held.
                settings.SettingsHelper.ModuleTypes = moduleTypes;
                return settings;
            }

            return default(TSetting);
        } // CreateSetting
    } // class SettingsFactory
}
