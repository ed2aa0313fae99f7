/*
 * Exposes an enhanced power scan executer. It offers LTE and TD-LTE only when the device has
 * option (0, 6). It builds its settings through SettingsFactory with the device's identifier and
 * option codes. It allows up to 12 concurrent sessions, and each Start runs a new
 * EnhancedPowerScanExecuterSession.
 */
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using System;
using lte = NORRIRA.Business.Lte;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    [Serializable]
    internal class EnhancedPowerScanExecuter : BaseExecuter<EnhancedPowerScanSettings, EnhancedPowerScanSettings>, IEnhancedPowerScanExecuter
    {
        /// <summary>
        /// Only one channel may be selected; MaxNumberOfSelectedChannels reports this limit.
        /// </summary>
        const int MaxNumberOfEnhancedPowerScanChannels = 1;

        public int MaxNumberOfSelectedChannels { get { return MaxNumberOfEnhancedPowerScanChannels; } }

        #region Constructor
        /// <summary>
        /// Constructor for instantiation of an EnhancedPowerScanExecuter including technologies in the TechnologyCollection based on the underlying device.
        /// </summary>
        public EnhancedPowerScanExecuter(Identity instanceIdentity, IScanDataLink dataLink, IPctelDevice device, IEquipmentMonitor equipmentMonitor, Action<Frame> sendFrame)
               : base(instanceIdentity, dataLink, device, equipmentMonitor, sendFrame)
        {
            // Both technologies share this option check, so without it Technologies stays empty;
            // with it, each is still added only if option code 1 yields bands for that protocol.
            if (Device.Options.HasOption(0, 6))
            {
                AddTechnology(lte.TechnologyDescriptor, 1, Application.Enums.ProtocolCode.Lte);
                AddTechnology(lte.TechnologyDescriptor, 1, Application.Enums.ProtocolCode.TdLte);
            }
        }
        #endregion

        #region Overrides

        public override PersistentSettingsBase ContextSettings
        {
            // This executer has no persistent context settings.
            get { return null; }
        }

        public override EnhancedPowerScanSettings  CreateSettings()
        {
            // The settings are built from the device's identifier and option codes, so this reads
            // Device and only works before disposal.
            EnhancedPowerScanSettings settings = SettingsFactory.Instance.CreateSetting<EnhancedPowerScanSettingsBase>(ServiceIdentity.EnhancedPowerScan, Device.PctelIdentifier, Device.Options.OptionCodes);
            return settings;
        }

        public override int MaxConcurrentSessions
        {
            // Raises the base limit of one session at a time to 12.
            get { return 12; }
        }

        protected override BaseExecuterSession<EnhancedPowerScanSettings> OnCreateSession(SessionContext<EnhancedPowerScanSettings> sessionContext)
        {
            // The session gets the executer's data link, device, monitor and sender;
            // BaseExecuter.Start disposes it after its single run.
            return new EnhancedPowerScanExecuterSession(sessionContext, DataLink, Device, EquipmentMonitor, SendFrame);
        }
        #endregion
    }
}
