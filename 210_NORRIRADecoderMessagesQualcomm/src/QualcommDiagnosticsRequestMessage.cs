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
    [MessageIdentification.Message(MessageIdentity.QualcommDiagnosticsRequestMessage)]
    [Serializable]
    [MessageIdentification.MessagePath("Debug;Qualcomm;Generic")]
    [MessageIdentification.ParentMessage(true, typeof(QualcommMessage))]
    public class QualcommDiagnosticsRequestMessage : QualcommMessage
    {
        /// <summary>
        /// Gets a value indicating whether this use internal.
        /// </summary>
        /// <value>
        /// <c>true</c> if internal; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// True if this is an internal message, false if not.
        /// </remarks>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets or sets the command code of the diagnostics message
        /// </summary>
        /// <remarks>
        /// Commandcode
        /// *Mandatory*
        /// </remarks>
        public byte CommandCode
        {
            get
            {
                return _commandCode;
            }
            private set
            {
                _commandCode = value;
            }
        }
        private byte _commandCode;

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
            // Reads the command code from wherever the base decode left the cursor. Subclasses
            // call this first and then read the bytes that follow, so this read must come before
            // theirs.
            CommandCode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }

        /// <summary>
        /// Creates a message based on the identity and frame.
        /// </summary>
        /// <param name="manager">The manager for the message hierarchy</param>
        /// <param name="frame">Frame object</param>
        /// <param name="cursor">The data placement cursor.</param>
        /// <param name="context">Message identification context</param>
        /// <returns>
        /// A new message from the frame, <code>null</code> if this could not be identified 
        /// </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // This is a direct cast, so a frame that is not a DataFrame throws
            // InvalidCastException here.
            DataFrame data = (DataFrame)frame;
            Message retVal = null; // Default
            byte commandCode = 0;

            // Without a caller cursor, a new one spanning the whole frame is used.
            if (cursor == null)
            {
                cursor = new Cursor<byte>(data.Length);
            }

            // The position is set absolutely, so any earlier cursor position is ignored. The
            // command code is the single byte at byte offset 2 (bit 16).
            cursor.BitPosition = 16;
            commandCode = DataBitConverter.ToByteLittleEndian(data.Data, cursor);

            // The command code is the key matched against the children's ParentMessage attributes.
            // For example, 0x4B selects QualcommDiagnosticsSubsystemRequestMessage.
            retVal = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(QualcommDiagnosticsRequestMessage), context, commandCode);

            if (retVal == null)
            {
                // No child claimed the code, so an unknown command still yields a generic request
                // message rather than null.
                retVal = DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDiagnosticsRequestMessage));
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
            return new QualcommDiagnosticsRequestMessage(identity, frame);
        }

        /// <summary>
        /// Initializes a new instance of the QualcommDiagnosticsRequestMessage class.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="frame">The frame for the message</param>
        protected QualcommDiagnosticsRequestMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }
    }
}
