using System.IO;
using System.Linq;

namespace NORRIRA.AcuR2Api.Messages
{
    /// <summary>
    /// Represents the fixed-format footer of every ACM-104 message. Parses the
    /// message from the provided BinaryReader.
    /// </summary>
    public sealed class MessageFooter
    {
        #region Public Properties
        /// <summary>
        /// Checksum value read/to be written from/to the device for this packet.
        /// </summary>
        public int Checksum { get; internal set; }

        /// <summary>
        /// True only when the two characters after the checksum are CR then LF.
        /// </summary>
        public bool HasValidMessageTerminator { get; internal set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructs an empty footer with a zero checksum.
        /// </summary>
        internal MessageFooter()
        {
            Checksum = 0;
        }

        internal MessageFooter(BinaryReader reader)
            : this()
        {
            ParseMessageContent(reader);
        }
        #endregion

        #region Private Functions
        #region Message Construction
        /// <summary>
        /// Parses a message footer from a stream of byte from the device into this MessageFooter.
        /// </summary>
        /// <param name="reader">BinaryReader attached to a complete message buffer from
        /// the device.</param>
        private void ParseMessageContent(BinaryReader reader)
        {
            // Needs 4 bytes: a 16-bit checksum and two terminator characters. Fewer than that
            // throws InvalidDataException.
            if ((reader.BaseStream.Length - reader.BaseStream.Position) >= 4)
            {
                this.Checksum = reader.ReadUInt16();
                char char1 = '\0';
                char char2 = '\0';
                try
                {
                    // ReadChar decodes with the reader's encoding, so a non-ASCII byte may use up
                    // more than one byte or throw.
                    char1 = reader.ReadChar();
                    char2 = reader.ReadChar();
                }
                finally
                {
                    // This runs even when ReadChar throws, so the flag is left false before the
                    // exception propagates.
                    this.HasValidMessageTerminator =
                        (char1 == MessageComposer.MessageTerminator1) &&
                        (char2 == MessageComposer.MessageTerminator2);
                }
            }
            else
            {
                throw new InvalidDataException(Global.InvalidDeviceMessage);
            }
        }
        #endregion
        #endregion
    }
}
