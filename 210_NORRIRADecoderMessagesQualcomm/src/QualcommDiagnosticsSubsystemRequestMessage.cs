using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Qualcomm Message
    /// </summary>
    [MessageIdentification.Message(MessageIdentity.QualcommDiagnosticsSubsystemRequestMessage)]
    [Serializable]
    [MessageIdentification.ParentMessage(0x4B, typeof(QualcommDiagnosticsRequestMessage))]
    public class QualcommDiagnosticsSubsystemRequestMessage : QualcommDiagnosticsRequestMessage
    {
        /// <summary>
        /// Gets or sets the Subsystem.
        /// </summary>
        /// <remarks>
        /// 75 (Sybsystem dispatch)
        /// *Mandatory*
        /// </remarks>
        public byte Subsystem
        {
            get
            {
                return _subsystem;
            }
            private set
            {
                _subsystem = value;
            }
        }
        private byte _subsystem;

        /// <summary>
        /// Gets or sets the command code of the diagnostics subsystem command
        /// </summary>
        /// <remarks>
        /// Subsystem
        /// *Mandatory*
        /// </remarks>
        public ushort SubsystemCommandCode
        {
            get
            {
                return _subsystemCommandCode;
            }
            private set
            {
                _subsystemCommandCode = value;
            }
        }
        private ushort _subsystemCommandCode;

        /// <summary>
        /// Creates a message based on the identity and frame.
        /// </summary>
        /// <param name="manager">The manager for the message hierarchy</param>
        /// <param name="cursor">The data placement cursor.</param>
        /// <param name="frame">Frame object</param>
        /// <param name="context">Message identification context</param>
        /// <returns>
        /// A new message from the frame, <code>null</code> if this could not be identified 
        /// </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // With a frame that is not a DataFrame, data is null and the length and byte reads
            // below throw NullReferenceException.
            DataFrame data = frame as DataFrame;
            ushort[] messageType;
            byte subsystem = 0;
            ushort subsysttemCommandCode = 0;

            if (cursor == null)
            {
                cursor = new Cursor<byte>(data.Length);
            }

            // This absolute position is just after the command code byte at offset 2. The
            // subsystem is byte 3, and the subsystem command code is the little-endian 16-bit
            // value in bytes 4 and 5.
            cursor.BitPosition = 24;
            subsystem = DataBitConverter.ToByteLittleEndian(data.Data, cursor);
            subsysttemCommandCode = DataBitConverter.ToUInt16LittleEndian(data.Data, cursor);

            // The key order is subsystem, then command code, matching the children's attributes.
            // Bytes FC 00 05 give { 0xFC, 0x500 }, which selects QualcommNorriraAQMControlSetRequest.
            messageType = new ushort[] { subsystem, subsysttemCommandCode };

            Message retVal = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(QualcommDiagnosticsSubsystemRequestMessage), context, messageType);

            if (retVal == null)
            {
                // No child matched the pair, so a generic subsystem request is created.
                retVal = DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDiagnosticsSubsystemRequestMessage));
            }

            return retVal;
        }

        /// <summary>
        /// Creates a message object based on the identity and frame.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="frame">Frame object</param>
        /// <returns>
        /// A new message from the frame, <code>null</code> if this could not be identified 
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommDiagnosticsSubsystemRequestMessage(identity, frame);
        }

        /// <summary>
        /// Decodes a message from the provided data, into the properties of this object
        /// </summary>
        /// <param name="frame">
        /// The data from which the data shall be decoded
        /// </param>
        /// <param name="cursor">The Data placement cursor</param>
        /// <param name="context">
        /// The decoding context includes data such as BandClass that may be needed during the decoding.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // These are read in sequence after the command code consumed by the base decode. The
            // order, a byte then a 16-bit code, must match the layout read at bit 24 during
            // identification.
            Subsystem = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            SubsystemCommandCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        /// <summary>
        /// Initializes a new instance of the QualcommDiagnosticsSubsystemRequestMessage class.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="frame">The frame for the message</param>
        protected QualcommDiagnosticsSubsystemRequestMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }
    }
}
