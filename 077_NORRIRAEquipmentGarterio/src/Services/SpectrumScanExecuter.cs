namespace NORRIRA.Equipment.Garterio.Services
{
    using System;
    using System.Collections.Generic;
    using DataModel = NORRIRA.DataModel;
    using Settings = NORRIRA.Equipment.Garterio.Settings;
    using Core = NORRIRA.Core;
    using Business = NORRIRA.Business;
    using Services = NORRIRA.Services;
    using Domain = NORRIRA.Domain;
    using Framework = NORRIRA.Equipment.Framework;
    using ServiceModel = NORRIRA.ServiceModel;
    using IdentityRepository = NORRIRA.IdentityRepository;
    using Garterio = NORRIRA.Equipment.Garterio;

    /// <summary>
    /// Represents a spectrum scan executer for the <see cref="Device"/> class
    /// instance.
    /// </summary>
    [Serializable]
    class SpectrumScanExecuter : GarterioServiceExecuter<
        Services.Settings.SpectrumScanSettings,
        Services.Settings.SpectrumScanSettings>,
        Services.ISpectrumScanExecuter
    {
        /// <summary>
        /// Gets the supported resolution bandwidths for a specified technology.
        /// </summary>
        public IEnumerable<Business.Frequency> GetBandwidthResolutions(
            Business.Technology technology)
        {
            // A technology other than GSM, TD-SCDMA or LTE gets an empty list, never null. A null
            // technology throws on the descriptor access.
            var resolutionList = new List<Business.Frequency>();

            // GSM and TD-SCDMA offer the same three resolutions, in ascending order.
            if (technology.Descriptor == Business.Gsm.TechnologyDescriptor)
            {
                resolutionList.Add(new Business.Frequency(5, DataModel.Unit.Kilohertz));
                resolutionList.Add(new Business.Frequency(10, DataModel.Unit.Kilohertz));
                resolutionList.Add(new Business.Frequency(20, DataModel.Unit.Kilohertz));
            }
            else if (technology.Descriptor == Business.TdScdma.TechnologyDescriptor)
            {
                resolutionList.Add(new Business.Frequency(5, DataModel.Unit.Kilohertz));
                resolutionList.Add(new Business.Frequency(10, DataModel.Unit.Kilohertz));
                resolutionList.Add(new Business.Frequency(20, DataModel.Unit.Kilohertz));
            }
            else if (technology.Descriptor == Business.Lte.TechnologyDescriptor)
            {
                // The LTE resolutions double at each step: 15, 30, 60 and 120 kHz.
                resolutionList.Add(new Business.Frequency(15, DataModel.Unit.Kilohertz));
                resolutionList.Add(new Business.Frequency(30, DataModel.Unit.Kilohertz));
                resolutionList.Add(new Business.Frequency(60, DataModel.Unit.Kilohertz));
                resolutionList.Add(new Business.Frequency(120, DataModel.Unit.Kilohertz));
            }

            return resolutionList;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumScanExecuter"/>
        /// class with specified arguments.
        /// </summary>
        /// <param name="instanceIdentity">
        /// An identity for the equipment instance to create.
        /// </param>
        /// <param name="dataLink">
        /// Link to the data-link (API Wrapper).
        /// </param>
        /// <param name="equipmentMonitor">
        /// Monitor to use for equipment activities.
        /// </param>
        /// <param name="sendFrame">
        /// Delegate that represents routing of a frame emitted by the session.
        /// </param>
        /// <param name="equipmentDescriptor">
        /// Descriptor for the T3270 equipment.
        /// </param>
        public SpectrumScanExecuter(
            IdentityRepository.Identity instanceIdentity,
            DataLinks.IScanDataLink dataLink, 
            Framework.IEquipmentMonitor equipmentMonitor, 
            Action<DataModel.Frame> sendFrame,
            GarterioDescriptor equipmentDescriptor)
            : base(instanceIdentity, dataLink, equipmentMonitor, sendFrame, equipmentDescriptor)
        {
        }

        /// <summary>
        /// Gets a persistent settings container that holds configuration
        /// settings, which should persist between executions of the same
        /// service configuration for a test session.
        /// </summary>
        /// <remarks>
        /// The implementation may not/should not override a setter.
        /// </remarks>
        public override Configuration.PersistentSettingsBase ContextSettings { get { return null; } }

        /// <summary>
        /// Creates an initialized service host setting-instance that is
        /// supported by this executer type.
        /// </summary>
        /// <returns>
        /// Initialized service host setting instance.
        /// </returns>
        public override Services.Settings.SpectrumScanSettings CreateSettings()
        {
            // The factory picks the settings from the spectrum scan service identity together with
            // this equipment's model identity and module types, so the defaults follow the
            // connected hardware.
            var settings = Settings.SettingsFactory.Instance.CreateSetting<Settings.SpectrumScanSettingsBase>(
                IdentityRepository.ServiceIdentity.SpectrumScan, EquipmentDescriptor.ModelIdentity, EquipmentDescriptor.ModuleTypes);

            return settings;
        }

        /// <summary>
        /// Overrides the creation of a service host session based on a session
        /// context.
        /// </summary>
        /// <param name="sessionContext">
        /// Session context for the executing session.
        /// </param>
        /// <returns>
        /// Service executer session instance.
        /// </returns>
        protected override GarterioServiceExecuterSession<Services.Settings.SpectrumScanSettings> OnCreateSession(
            ServiceModel.SessionContext<Services.Settings.SpectrumScanSettings> sessionContext)
        {
            // Each context gets its own session, which shares this executer's data link, monitor,
            // frame delegate and technology collection.
            return new SpectrumScanExecuterSession(sessionContext, this.DataLink, this.EquipmentMonitor, this.SendFrame, this.Technologies);
        }
    }
}
