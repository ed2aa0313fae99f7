namespace NORRIRA.Equipment.Garterio.Services
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.Equipment.Frames.Garterio.Enums;
    using NORRIRA.Equipment.Frames.Garterio.Items;
    using NORRIRA.Equipment.Garterio.DataLinks;
    using NORRIRA.Equipment.Garterio.Settings;
    using NORRIRA.Equipment.Frames.Garterio.Request;
    using Business = NORRIRA.Business;
    using Core = NORRIRA.Core;
    using Framework = NORRIRA.Equipment.Framework;
    using ServiceModel = NORRIRA.ServiceModel;
    using Settings = NORRIRA.Services.Settings;

    /// <summary>
    /// Represents a spectrum scan implementation for the
    /// <see cref="SpectrumScanExecuter"/> class, which handles the execution
    /// of a spectrum scan in the <see cref="Device"/> class.
    /// </summary>
    [Serializable]
    class SpectrumScanExecuterSession : GarterioServiceExecuterSession<Settings.SpectrumScanSettings>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumScanExecuterSession"/> class.
        /// </summary>
        /// <param name="sessionContext">
        /// Session context for the executing session.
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
        /// <param name="technologies">
        /// Collection of technologies provided by the executer.
        /// </param>
        public SpectrumScanExecuterSession(
            ServiceModel.SessionContext<Settings.SpectrumScanSettings> sessionContext,
            Garterio.DataLinks.IScanDataLink dataLink, 
            Framework.IEquipmentMonitor equipmentMonitor,
            Action<DataModel.Frame> sendFrame,
            Business.TechnologyCollection technologies)
            : base(sessionContext, dataLink, equipmentMonitor, sendFrame, technologies)
        {
        }
    }
}
