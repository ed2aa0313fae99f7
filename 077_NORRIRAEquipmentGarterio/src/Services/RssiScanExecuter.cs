/*
 * Runs RSSI scans on top of the base executer. It puts no limit on the number of selected
 * channels, keeps the base start checks and has no context settings. It builds settings from the
 * factory for the descriptor's model and module types. Each run gets a new RssiScanSession that
 * shares the executer's link, monitor, frame sender and technologies.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Garterio.DataLinks;
using NORRIRA.Equipment.Garterio.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Garterio.Services
{
    [Serializable]
    class RssiScanExecuter : GarterioServiceExecuter<RssiScanSettings, RssiScanSettings>, IRssiScanExecuter
    {
        #region IRssiScanExecuter Members

        /// <summary>
        /// Int32.MaxValue sets no practical cap, and CanStart is not overridden, so only the base
        /// data-link checks apply.
        /// </summary>
        public int MaxNumberOfSelectedChannels
        {
            get
            {
                return Int32.MaxValue;
            }
        }
        #endregion
        public RssiScanExecuter(Identity instanceIdentity, IScanDataLink dataLink, IEquipmentMonitor equipmentMonitor, Action<Frame> sendFrame, GarterioDescriptor equipmentDescriptor)
            : base(instanceIdentity, dataLink, equipmentMonitor, sendFrame, equipmentDescriptor)
        {
        }

        public override PersistentSettingsBase ContextSettings
        {
            get { return null; }
        }

        /// <summary>
        /// Reads EquipmentDescriptor without a null check, so a null descriptor throws here.
        /// </summary>
        public override RssiScanSettings CreateSettings()
        {
            return SettingsFactory.Instance.CreateSetting<RssiScanSettingsBase>(
            ServiceIdentity.RssiScan, EquipmentDescriptor.ModelIdentity, EquipmentDescriptor.ModuleTypes);
        }

        /// <summary>
        /// Start calls this once per run and disposes the returned session when the run ends.
        /// </summary>
        protected override GarterioServiceExecuterSession<RssiScanSettings> OnCreateSession(SessionContext<RssiScanSettings> sessionContext)
        {
            return new RssiScanSession(
                    sessionContext,
                    DataLink,
                    EquipmentMonitor,
                    SendFrame,
                    Technologies
                    );
        }
    }
}
