namespace NORRIRA.Equipment.DRT
{
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.DRT.API.Adapter;
    using NORRIRA.Equipment.DRT.Services;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;
    using System;

    /// <summary>
    /// Represents a channel descriptor used internally to create an instance 
    /// of DrtPositionChannel.
    /// </summary>
    [Serializable]
    public class DRTPositionChannelDescriptor :EquipmentChannelDescriptor
    {
        #region Fields

        /// <summary>
        /// Represents the capabilities encapsulated the underlying component.
        /// </summary>
        private AvailableSettings scannerCapabilities;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DRTPositionChannelDescriptor"/> class.
        /// </summary>
        public DRTPositionChannelDescriptor() 
            : base(ChannelCategory.LocationFix, ProducerIdentity.DrtPosition)
        {
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the value of <see cref="ScannerCapabilities"/>.
        /// </summary>
        public AvailableSettings ScannerCapabilities
        {
             get { return this.scannerCapabilities; }
             set { this.scannerCapabilities = value; }
        }
        #endregion Public Properties
    }
}
