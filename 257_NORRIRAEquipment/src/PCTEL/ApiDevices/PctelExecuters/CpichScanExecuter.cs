using System;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    /// <summary>
    /// This class is responsible for describing the execution flow of WCDMA Cpich scan service.
    /// </summary>
    [Serializable]
    class CpichScanExecuter : BaseExecuter<CpichScanSettings, CpichScanSettings>, ICpichScanExecuter
    {
        public int MaxNumberOfSelectedChannels
        {
            get 
            {
                return 18;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CpichScanExecuter"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        /// <param name="dataLink">The data link.</param>
        /// <param name="device">The device.</param>
        /// <param name="equipmentMonitor">The equipment monitor.</param>
        /// <param name="sendFrame">The send frame.</param>
        public CpichScanExecuter(Identity instanceIdentity, IScanDataLink dataLink, IPctelDevice device, IEquipmentMonitor equipmentMonitor, Action<Frame> sendFrame)
            : base(instanceIdentity, dataLink, device, equipmentMonitor, sendFrame)
        {
            AddTechnology(NORRIRA.Business.Wcdma.TechnologyDescriptor, 3, ProtocolCode.Wcdma); //Wcdma
        }

        /// <summary>
        /// Gets the context settings data that will be applied
        /// before the execution and removed after the execution ends.
        /// </summary>
        public override PersistentSettingsBase ContextSettings
        {
            get { return (null); }
        }

        /// <summary>
        /// Create a set of default CpichScanSettings implementation.
        /// </summary>
        public override CpichScanSettings CreateSettings()
        {
            return (SettingsFactory.Instance.CreateSetting<CpichScanSettingsBase>(ServiceIdentity.CpichScan, Device.PctelIdentifier, Device.Options.OptionCodes));
        }

        /// <summary>
        /// Gets the max concurrent sessions.
        /// </summary>
        public override int MaxConcurrentSessions
        {
            get { return (12); }
        }

        /// <summary>
        /// Creates the session.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        protected override BaseExecuterSession<CpichScanSettings> OnCreateSession(SessionContext<CpichScanSettings> sessionContext)
        {
            return (new CpichScanExecuterSession(sessionContext, DataLink, Device, EquipmentMonitor, SendFrame));
        }
    } // class CpichScanExecuter
} // namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
