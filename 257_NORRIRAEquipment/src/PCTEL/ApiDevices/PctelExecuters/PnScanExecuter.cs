/*
 * Exposes a PN scan executer for the CdmaOne, Cdma2000 and EvDo technologies. Each is registered
 * only if the device reports bands for option code 3 under that protocol. Sessions have no
 * practical limit, and up to 12 channels may be selected. Settings come from SettingsFactory, and
 * each Start runs a new PnScanExecuterSession.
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
using cdma1 = NORRIRA.Business.CdmaOne;
using cdma2 = NORRIRA.Business.Cdma2000;
using evdo = NORRIRA.Business.EvDo;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    internal class PnScanExecuter : BaseExecuter<PnScanSettings, PnScanSettings>, IPnScanExecuter, IPilotScanExecuterBase<PnScanSettings, PnScanSettings, SessionResult>
    {
        /// <summary>
        /// The limit on selected channels, reported through MaxNumberOfSelectedChannels.
        /// </summary>
        const int MaxNumberOfChannels = 12;

        public int MaxNumberOfSelectedChannels { get { return MaxNumberOfChannels; } }

        /// <summary>
        /// int.MaxValue removes any practical cap on concurrent sessions.
        /// </summary>
        public override int MaxConcurrentSessions { get { return int.MaxValue; } }

        #region Constructor
        /// <summary>
        /// Constructor for instantiation of a PnScanExecuter including technologies in the TechnologyCollection based on the underlying device.
        /// </summary>
        public PnScanExecuter(Identity instanceIdentity, IScanDataLink dataLink, IPctelDevice device, IEquipmentMonitor equipmentMonitor, Action<Frame> sendFrame)
             : base(instanceIdentity, dataLink, device, equipmentMonitor, sendFrame)
        {
            // There is no option gate as in EnhancedPowerScanExecuter; the return values are
            // ignored, so a protocol with no bands is simply left out of Technologies.
            this.AddTechnology(cdma1.TechnologyDescriptor, 3, Application.Enums.ProtocolCode.Is95);
            this.AddTechnology(cdma2.TechnologyDescriptor, 3, Application.Enums.ProtocolCode.Is2000);
            this.AddTechnology(evdo.TechnologyDescriptor, 3, Application.Enums.ProtocolCode.Is856);
        }
        #endregion

        public override PersistentSettingsBase ContextSettings
        {
            // This executer has no persistent context settings.
            get { return null; }
        }

        public override PnScanSettings CreateSettings()
        {
            // The settings come from the factory for the PnScan service, using the device's
            // identifier and option codes, so Device must not yet be disposed.
            PnScanSettings settings = SettingsFactory.Instance.CreateSetting<PnScanSettingsBase>(ServiceIdentity.PnScan, Device.PctelIdentifier, Device.Options.OptionCodes);
            return settings;
        }

        #region Overrides
        protected override BaseExecuterSession<PnScanSettings> OnCreateSession(SessionContext<PnScanSettings> sessionContext)
        {
            // Each Start gets a new session sharing this executer's data link, device, monitor and
            // frame sender.
            return new PnScanExecuterSession(sessionContext, DataLink, Device, EquipmentMonitor, SendFrame);
        }
        #endregion
    }
}
