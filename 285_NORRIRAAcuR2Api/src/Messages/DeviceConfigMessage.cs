namespace NORRIRA.AcuR2Api.Messages
{
    using System;
    using System.IO;
    using System.Linq;
    using NORRIRA.AcuR2Api.Data;

    /// <summary>
    /// Represents all device configuration information for an acoustic imaging
    /// device. This is a data container only and contains no logic as to the
    /// format of the data, etc.
    /// </summary>
    public class DeviceConfigMessage
    {
        private MessageHeader header;
        private MessageFooter footer;
        private DeviceConfig deviceConfig;

        public DeviceConfigMessage()
        {
            this.Header = new MessageHeader();
            this.Footer = new MessageFooter();
            this.DeviceConfig = new DeviceConfig();
        }

        public DeviceConfigMessage(MessageIdentifier messageIdentifier)
            : this()
        {
            if (messageIdentifier != null)
            {
                // Make sure that the stream contains at least
                // enough data to hold a DeviceConfig packet.
                if (messageIdentifier.ContentStream.Length < 148)
                {
                    throw new System.IO.InvalidDataException(Resources.Messages.InvalidDataSize);
                }

                // Extract the message header and footer from
                // the incoming message data stream.
                this.Header = messageIdentifier.Header;
                this.Footer = messageIdentifier.Footer;

                using (BinaryReader reader = new BinaryReader(messageIdentifier.ContentStream))
                {
                    this.DeviceConfig = new DeviceConfig(reader);
                }
            }
            else
            {
                throw new ArgumentNullException("messageIdentifier", Resources.Messages.InvalidMessageIdentifier);
            }
        }

        /// <summary>
        /// Gets the message header returned by the device.
        /// </summary>
        public MessageHeader Header
        {
            get
            {
                return this.header;
            }
            private set
            {
                this.header = value;
            }
        }

        /// <summary>
        /// Gets the message footer returned by the device.
        /// </summary>
        public MessageFooter Footer
        {
            get
            {
                return this.footer;
            }
            private set
            {
                this.footer = value;
            }
        }

        /// <summary>
        /// Gets the actual device configuration data returned
        /// by the device.
        /// </summary>
        public DeviceConfig DeviceConfig
        {
            get
            {
                return this.deviceConfig;
            }
            set
            {
                this.deviceConfig = value;
            }
        }
    }
}
