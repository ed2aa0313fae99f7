namespace NORRIRA.AcuR2Api.Messages
{
    using System;
    using System.IO;
    using System.Linq;
    using NORRIRA.AcuR2Api.Data;

    /// <summary>
    /// Represents a firmware version response for a
    /// firmware version request.
    /// </summary>
    public class FirmwareVersionMessage
    {
        private MessageHeader header;
        private MessageFooter footer;
        private FirmwareVersion firmwareVersion;

        public FirmwareVersionMessage()
        {
            this.Header = new MessageHeader();
            this.Footer = new MessageFooter();
            this.FirmwareVersion = new FirmwareVersion();
        }

        public FirmwareVersionMessage(MessageIdentifier messageIdentifier)
            : this()
        {
            if (messageIdentifier != null)
            {
                // Make sure that the incoming data stream is the correct
                // size before reading the device firmware version.
                if (messageIdentifier.ContentStream.Length >= 4)
                {
                    // Extract the message header and footer from
                    // the incoming message data stream.
                    this.Header = messageIdentifier.Header;
                    this.Footer = messageIdentifier.Footer;

                    using (BinaryReader reader = new BinaryReader(messageIdentifier.ContentStream))
                    {
                        this.FirmwareVersion = new FirmwareVersion(reader);
                    }
                }
                else
                {
                    throw new System.IO.InvalidDataException(Resources.Messages.InvalidDataSize);
                }
            }
            else
            {
                throw new ArgumentNullException("messageIdentifier", Resources.Messages.InvalidMessageIdentifier);
            }
        }

        /// <summary>
        /// Gets the message header for the firmware version message
        /// returned by the device from the firmware version request.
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
        /// Gets the message footer for the firmware version message
        /// returned by the device from the firmware version request.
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
        /// Gets the actual firmware version for the firmware version
        /// message returned by the device from the firmware version request.
        /// </summary>
        public FirmwareVersion FirmwareVersion
        {
            get
            {
                return this.firmwareVersion;
            }
            private set
            {
                this.firmwareVersion = value;
            }
        }
    }
}
