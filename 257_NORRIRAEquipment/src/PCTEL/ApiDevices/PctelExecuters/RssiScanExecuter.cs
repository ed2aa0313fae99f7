/*
 * Sets up the RSSI scan service for a PCTEL device on top of BaseExecuter. The constructor
 * registers the combinations of technology, measurement item and protocol code that the executer
 * supports. CreateSettings builds device-specific settings through SettingsFactory and caps the
 * selectable channel list at the executer's maximum. OnCreateSession creates one
 * RssiScanExecuterSession per session context, and each session gets the data link, device,
 * equipment monitor and frame callback the executer was built with.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.Services.Settings;
using NORRIRA.Business;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    [Serializable]
    internal class RssiScanExecuter : BaseExecuter<RssiScanSettings, RssiScanSettings>, NORRIRA.Services.IRssiScanExecuter
    {
        /// <summary>
        /// Upper bound on selected channels, 0xA00 (2560 in decimal). MaxNumberOfSelectedChannels
        /// exposes it, and CreateSettings copies it into every settings object it returns.
        /// </summary>
        private const int RssiChannelListSizeMax = 0xA00;
        #region IRssiScanExecuter Members

        public int MaxNumberOfSelectedChannels => RssiChannelListSizeMax;
        public RssiScanExecuter(NORRIRA.IdentityRepository.Identity instanceIdentity, IScanDataLink dataLink, IPctelDevice device,
            NORRIRA.Equipment.Framework.IEquipmentMonitor equipmentMonitor, Action<NORRIRA.DataModel.Frame> sendFrame)
            : base(instanceIdentity, dataLink, device, equipmentMonitor, sendFrame)
        {
            AddTechnology(Gsm.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi, ProtocolCode.Gsm);
            AddTechnology(Wcdma.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi, ProtocolCode.Wcdma);
            AddTechnology(Cdma2000.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi, ProtocolCode.Is2000);
            // CdmaOne is registered twice on the IS-95 protocol code: once here for RSSI and once
            // on the next line for the frame error measurement item.
            AddTechnology(CdmaOne.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi, ProtocolCode.Is95);
            AddTechnology(CdmaOne.TechnologyDescriptor, (uint)MeasurementItemIdentifier.FrameError, ProtocolCode.Is95);
            AddTechnology(EvDo.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi, ProtocolCode.Is856);
            AddTechnology(TdScdma.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi, ProtocolCode.TdScdma);
            // LTE keeps one technology descriptor but is registered under both the Lte and TdLte
            // protocol codes.
            AddTechnology(Lte.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi, ProtocolCode.Lte);
            AddTechnology(Lte.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi, ProtocolCode.TdLte);
            AddTechnology(Wimax.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi, ProtocolCode.Wimax);

        }

        /// <summary>
        /// Returns null because this executer has no persistent context settings.
        /// </summary>
        public override PersistentSettingsBase ContextSettings => null;

        public override RssiScanSettings CreateSettings()
        {
            var settings = SettingsFactory.Instance.CreateSetting<RssiScanSettingsBase>((NORRIRA.IdentityRepository.ServiceIdentity)NORRIRA.IdentityRepository.ServiceIdentity.RssiScan, Device.PctelIdentifier, Device.Options.OptionCodes);
            // Copies the channel cap into the new settings so that their selection limit matches
            // MaxNumberOfSelectedChannels.
            settings.MaxNumberOfSelectedBandChannels = MaxNumberOfSelectedChannels;
            return settings;
        }

        #endregion

        #region IScanExecuter<RssiScanSettings,RssiScanSettings> Members

        public override int MaxConcurrentSessions => 12;
        #endregion

        protected override BaseExecuterSession<RssiScanSettings> OnCreateSession(NORRIRA.ServiceModel.SessionContext<RssiScanSettings> sessionContext)
        {
            // The session receives the executer's own data link, device, monitor and frame sender,
            // so concurrent sessions share them.
            return new RssiScanExecuterSession(sessionContext, DataLink, Device, EquipmentMonitor, SendFrame);
        }
    }
}
