using System;
using System.IO;

using NORRIRA.AcuR2Api.Data;
using NORRIRA.Domain.Components;

namespace NORRIRA.AcuR2Api.Messages
{
    /// <summary>
    /// Class that represents a speech marker message from the from ACM.
    /// </summary>
    public class SpeechMarkerMessage
    {
        #region Private Fields

        private MessageHeader hdr;

        private MessageFooter ftr;
        private StreamType streamType;
        private DeviceTimeStamp timestamp;
        private SpeechMarkerCode marker;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SpeechMarkerMessage"/> class.
        /// </summary>
        /// <param name="messageIdentifier">Message identifier.</param>
        public SpeechMarkerMessage(MessageIdentifier messageIdentifier)
        {
            if (messageIdentifier == null)
            {
                throw new ArgumentNullException("messageIdentifier");
            }

            if (messageIdentifier.ContentStream.Length < 14)
            {
                throw new InvalidDataException("Unable to parse SpeechMarkerMessage.  Data from message is truncated.");
            }

            this.Header = messageIdentifier.Header;
            this.Footer = messageIdentifier.Footer;

            using (BinaryReader reader = new BinaryReader(messageIdentifier.ContentStream))
            {
                StreamType = (StreamType)reader.ReadByte();
                TimeStamp = new DeviceTimeStamp(reader);
                Marker = (SpeechMarkerCode)reader.ReadUInt16();
            }
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets the Message Header.
        /// </summary>
        public MessageHeader Header
        {
            get
            {
                return hdr;
            }

            private set
            {
                hdr = value;
            }
        }

        /// <summary>
        /// Gets the Message Footer.
        /// </summary>
        public MessageFooter Footer
        {
            get
            {
                return ftr;
            }

            private set
            {
                ftr = value;
            }
        }

        /// <summary>
        /// Gets or sets the stream type.
        /// </summary>
        /// <value>
        /// The StreamType.
        /// </value>
        public StreamType StreamType
        {
            get
            {
                return streamType;
            }

            set
            {
                streamType = value;
            }
        }

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>
        /// The timestamp.
        /// </value>
        public DeviceTimeStamp TimeStamp
        {
            get
            {
                return timestamp;
            }

            set
            {
                timestamp = value;
            }
        }

        /// <summary>
        /// Gets or sets the marker code.
        /// </summary>
        /// <value>
        /// The marker code.
        /// </value>
        public SpeechMarkerCode Marker
        {
            get
            {
                return marker;
            }

            set
            {
                marker = value;
            }
        }

        #endregion Public Properties
    }
}
