/*
 * Turns a device's time stamp reply into a message object. The parameterless constructor gives the
 * header, footer and time stamp default instances. The constructor that takes a message identifier
 * runs it first, then copies the identifier's header and footer and reads the time stamp from its
 * content stream. It throws on a null identifier or on content shorter than 12 bytes.
 */
namespace NORRIRA.AcuR2Api.Messages
{
    using System;
    using System.IO;
    using System.Linq;
    using NORRIRA.AcuR2Api.Data;

    /// <summary>
    /// Represents a time stamp response for a
    /// device time stamp request.
    /// </summary>
    public class DeviceTimeStampMessage
    {
        private MessageHeader header;
        private MessageFooter footer;
        private DeviceTimeStamp timestamp;

        /// <summary>
        /// Chained through this() by the parsing constructor, so every property already holds a
        /// default instance before any parsing starts.
        /// </summary>
        public DeviceTimeStampMessage()
        {
            this.Header = new MessageHeader();
            this.Footer = new MessageFooter();
            this.TimeStamp = new DeviceTimeStamp();
        }

        public DeviceTimeStampMessage(MessageIdentifier messageIdentifier)
            : this()
        {
            if (messageIdentifier != null)
            {
                // Make sure that we have enough data to 
                // hold the actual packet.
                if (messageIdentifier.ContentStream.Length >= 12)
                {
                    // Extract the message header and footer from
                    // the incoming message data stream.
                    this.Header = messageIdentifier.Header;
                    this.Footer = messageIdentifier.Footer;

                    // Disposing this reader also closes the identifier's content stream, so that
                    // stream cannot be read again afterwards.
                    using (BinaryReader reader = new BinaryReader(messageIdentifier.ContentStream))
                    {
                        // The first content byte is read and discarded, so the time stamp is
                        // parsed from offset 1 onward.
                        reader.ReadByte();

                        this.TimeStamp = new DeviceTimeStamp(reader);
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
        /// Gets the device's timestamp.
        /// </summary>
        public DeviceTimeStamp TimeStamp
        {
            get
            {
                return this.timestamp;
            }
            // Unlike Header and Footer, this setter is public, so callers can replace the time
            // stamp after construction.
            set
            {
                this.timestamp = value;
            }
        }
    }
}
