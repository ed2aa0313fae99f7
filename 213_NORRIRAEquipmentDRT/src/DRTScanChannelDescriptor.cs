namespace NORRIRA.Equipment.DRT
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.DRT.API.Adapter;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents a channel descriptor used internally to create an instance of DRTScanChannel (it stood nowhere;
    /// written from the detector that fills it and the channel that reads it, as DRTPositionChannelDescriptor is).
    /// </summary>
    [Serializable]
    public class DRTScanChannelDescriptor : EquipmentChannelDescriptor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DRTScanChannelDescriptor"/> class.
        /// </summary>
        public DRTScanChannelDescriptor()
            : base(ChannelCategory.Scan, ProducerIdentity.DrtScan)
        {
        }

        /// <summary>
        /// Gets or sets the capabilities the unit reported.
        /// </summary>
        public AvailableSettings ScannerCapabilities { get; set; }

        /// <summary>
        /// Gets or sets what is known of the unit.
        /// </summary>
        public UnitConnectionInfo ScannerInformation { get; set; }
    }
}
