using System;
using System.Globalization;
using System.IO;

using NORRIRA.Core.Trace;

namespace NORRIRA.AcuR2Api.Messages
{
    /// <summary>
    /// MessageIdentifier represents an object that is capable of converting
    /// a buffer of binary message data into a set of disctinct parts of a 
    /// command message and a result message.  MessageIdentifier contains the MessageHeader, 
    /// MessageFooter, a BinaryReader of the buffer of the actual message content bytes, and 
    /// the original buffer that the other parts were contructed from.
    /// </summary>
    public sealed partial class MessageIdentifier
    {
        #region Private Fields

        private byte[] msgBuffer;

        private MessageHeader hdr;

        private MessageFooter ftr;
        private MemoryStream contentStream;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Gets or sets the MessageHeader.
        /// </summary>
        /// <value>
        /// The MessageHeader.
        /// </value>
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
        /// Gets or sets the MessageFooter
        /// </summary>
        /// <value>
        /// The MessageFooter.
        /// </value>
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
        /// Gets or sets the MemoryStream
        /// </summary>
        /// <value>
        /// The MemoryStream.
        /// </value>
        public MemoryStream ContentStream
        {
            get
            {
                return contentStream;
            }

            private set
            {
                contentStream = value;
            }
        }

        /// <summary>
        /// Gets the length of the msg.
        /// </summary>
        /// <value>
        /// The length of the msg.
        /// </value>
        public int MessageLength
        {
            get
            {
                return msgBuffer.Length;
            }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Identifies the message.
        /// Constructs a Message Identifier object from the received byte buffer of
        /// the raw message.
        /// </summary>
        /// <param name="receiveBuffer"> Buffer of raw message</param>
        /// <returns> MessageIdentifier object</returns>
        public static MessageIdentifier IdentifyMessage(byte[] receiveBuffer)
        {
            if (receiveBuffer.Length >= 12)
            {
                //Dx message format is HEADER + RAW_DATA + FOOTER
                //Header = 8 bytes
                //Raw Data >= 0
                //Footer = 4 bytes (CRC)
                try
                {
                    MessageIdentifier messageIdentifier = MessageIdentifier.GetMessageIdentifier(receiveBuffer);

                    if ((messageIdentifier != null) && (messageIdentifier.Header != null) && (messageIdentifier.Footer != null))
                    {
                        // Is this Device -> UE?
                        // # of bytes in msg matches header indicator?
                        // CRC calc/read matches footer CRC read?
                        if ((messageIdentifier.Header.DirectionCode == MessageDirectionCode.FromAcmDevice)
                            && (messageIdentifier.Header.BytesInMessage == receiveBuffer.Length)
                            && (messageIdentifier.Footer.Checksum == Utils.CalculateChecksum(receiveBuffer, receiveBuffer.Length - 4)))
                        {
                            return messageIdentifier;
                        }
                        else
                        {
                            if (messageIdentifier.Footer.Checksum != Utils.CalculateChecksum(receiveBuffer, (receiveBuffer.Length - 4)))
                            {
                                Tracer.Write(TraceCategory.Device, TraceEventType.Warning, String.Format(CultureInfo.InvariantCulture, "AcuR2 request message checksum doesn't match."));
                            }

                            if (messageIdentifier.Header.DirectionCode != MessageDirectionCode.FromAcmDevice)
                            {
                                Tracer.Write(TraceCategory.Device, TraceEventType.Warning, String.Format(CultureInfo.InvariantCulture, "AcuR2 request message not from ACM device."));
                            }

                            if (messageIdentifier.Header.BytesInMessage != receiveBuffer.Length)
                            {
                                Tracer.Write(TraceCategory.Device, TraceEventType.Warning, String.Format(CultureInfo.InvariantCulture, "AcuR2 request message header length does not match."));
                            }
                        }
                    }
                    else
                    {
                        Tracer.Write(TraceCategory.Device, TraceEventType.Warning, String.Format(CultureInfo.InvariantCulture, "AcuR2 request returning null."));
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the message buffer.
        /// </summary>
        /// <returns>Message buffer.</returns>
        public byte[] GetMessageBuffer()
        {
            return msgBuffer;
        }

        #endregion Public Methods

        #region Private Methods

        private static MessageIdentifier GetMessageIdentifier(byte[] buffer)
        {
            bool successful = false;
            MessageIdentifier msgIdentifier = new MessageIdentifier(buffer);

            //Dx message format is HEADER + RAW_DATA + FOOTER
            //Header = 8 bytes
            //Raw Data >= 0
            //Footer = 4 bytes (CRC)
            if (buffer.Length < 12)
            {
                return msgIdentifier;
            }

            MemoryStream memoryStream = null;
            try
            {
                memoryStream = new MemoryStream(buffer);
                using (BinaryReader reader = new BinaryReader(memoryStream))
                {
                    // The reader owns the memory stream from here on and disposes it.
                    memoryStream = null;
                    msgIdentifier.Header = new MessageHeader(reader);
                    reader.BaseStream.Seek(-4, SeekOrigin.End);
                    msgIdentifier.Footer = new MessageFooter(reader);
                    msgIdentifier.ContentStream = new MemoryStream(buffer, 8, buffer.Length - 12);

                    successful = true;
                }
            }
            finally
            {
                if (memoryStream != null)
                {
                    memoryStream.Dispose();
                }

                if (successful == false)
                {
                    msgIdentifier = new MessageIdentifier(new byte[0]);
                }
            }

            return msgIdentifier;
        }

        private MessageIdentifier(byte[] msgBuffer)
        {
            this.msgBuffer = new byte[0];
            Header = new MessageHeader();
            Footer = new MessageFooter();
            ContentStream = new MemoryStream();
            this.msgBuffer = msgBuffer;
        }

        #endregion Private Methods
    }
}
