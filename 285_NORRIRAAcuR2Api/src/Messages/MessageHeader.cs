using System.IO;

namespace NORRIRA.AcuR2Api.Messages
{
    /// <summary>
    /// Represents the fixed-format header of every ACM-104 message.
    /// </summary>
    public sealed class MessageHeader
    {
        #region  Internal Constants
        /// <summary>
        /// Four 16-bit fields: direction, size, message number and parse code.
        /// </summary>
        internal const int MessageHeaderMaxSize = 8;
        #endregion

        #region Private Fields
        MessageDirectionCode directionCode;
        int messageBytes;
        int messageNumber;
        MessageParseCode messageParseCode;
        #endregion

        #region Constructors

        /// <summary>
        /// These defaults are kept when no Rx or Tx marker is found.
        /// </summary>
        internal MessageHeader()
        {
            this.DirectionCode = MessageDirectionCode.Invalid;
            this.MessageParseCode = MessageParseCode.Undefined;
            this.BytesInMessage = 0;
            this.MessageCount = 0;
        }

        internal MessageHeader(BinaryReader reader)
            : this()
        {
            // Only the first 8 bytes are checked. If the scan skips words, later reads can reach
            // the end of the stream and throw EndOfStreamException.
            if ((reader.BaseStream.Length - reader.BaseStream.Position) >= MessageHeader.MessageHeaderMaxSize)
            {
                short messageId = reader.ReadInt16();
                // Scans 16-bit words until an Rx or Tx marker. An Invalid word ends the scan and
                // keeps the defaults. The scan moves two bytes at a time, so a marker starting at
                // an odd offset is not recognised.
                while (messageId != (short)MessageDirectionCode.Invalid)
                {
                    if (messageId == (short)MessageDirectionCode.FromAcmDevice ||
                        messageId == (short)MessageDirectionCode.ToAcmDevice)
                    {
                        this.DirectionCode = (MessageDirectionCode)messageId;
                        this.BytesInMessage = reader.ReadUInt16();
                        this.MessageCount = reader.ReadUInt16();
                        this.MessageParseCode = (MessageParseCode)reader.ReadUInt16();
                        break;
                    }
                    else
                    {
                        messageId = reader.ReadInt16();
                    }
                }
            }
            else
            {
                throw new InvalidDataException(Global.InvalidDeviceMessage);
            }
        }
        #endregion

        #region Public Properties
        public MessageDirectionCode DirectionCode
        {
            get { return this.directionCode; }
            internal set { this.directionCode = value; }
        }

        /// <summary>
        /// Gets the number of bytes in the message counted after this field. 
        /// Can also be viewed as index into byte buffer pointing to first check sum
        /// byte, or index into byte buffer of where last two subsequent message
        /// bytes.
        /// </summary>
        public int BytesInMessage
        {
            // For outbound messages MessageComposer writes the whole length, header through
            // terminators, into this field.
            get { return this.messageBytes; }
            internal set { this.messageBytes = value; }
        }

        /// <summary>
        /// Gets the message number. Confirmation messages from the ACM-104
        /// will contain the message number in the request header.
        /// </summary>
        public int MessageCount
        {
            get { return this.messageNumber; }
            internal set { this.messageNumber = value; }
        }

        /// <summary>
        /// Gets or sets a value representing the message parse code as
        /// an integer (see MessageParseCode enumeration for list).
        /// </summary>
        public MessageParseCode MessageParseCode
        {
            get { return this.messageParseCode; }
            internal set { this.messageParseCode = value; }
        }
        #endregion
    }
}
