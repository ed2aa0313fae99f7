namespace NORRIRA.Equipment.HiSilicon
{
    using System;
    using IdentityRepository;
    using Framework;

    /// <summary>
    /// This class extends the Equipment Channel Descriptor for the Phone equipment of Galvorio make.
    /// </summary>
    [Serializable]
    public class HiSiliconChannelDescriptor : EquipmentChannelDescriptor
    {
        /// <summary>
        /// It represents the USB port number on which the MMC port is found
        /// </summary>
        private short usbPort;

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="HiSiliconChannelDescriptor"/> class.
        /// </summary>
        /// <param name="port">USB port number</param>
        internal HiSiliconChannelDescriptor(short port)
            : base(DataModel.ChannelCategory.Phone, HiSilicon.ProducerIdentity)
        {
            this.UsbPort = port;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets USB port number.
        /// </summary>
        internal short UsbPort
        {
            get
            {
                return this.usbPort;
            }

            set
            {
                this.usbPort = value;
            }
        }

        #endregion
    }
}
